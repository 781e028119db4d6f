/*
 * Removes a book's downloaded files under assetStoredLocation/bookId and marks the book as not
 * downloaded in the app database. It then announces the deletion through onBookDeleteSignal.
 */
using System.IO;
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class DeleteBookDataCommand : Command
	{
		[Inject]
	    public BookModel model { get; set; }
	    [Inject]
	    public OnBookDeleteSignal onBookDeleteSignal { get; set; }
        public override void Execute()
	    {
	        FileManager.DeleteDirectories(new DirectoryInfo(ApplicationManager.Instance.assetStoredLocation + "/" + model.bookId), "cover.jpg", true);
            AppDBHandler.UpdateDownloadFlag(model.bookId, GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED);
	        // Listeners are told only after the files and the download flag have been updated.
	        onBookDeleteSignal.Dispatch(model);
	    }
	}

}
