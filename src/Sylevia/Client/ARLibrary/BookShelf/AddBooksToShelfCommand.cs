/*
 * Adds the injected books to the in-memory shelf data through BookViewManager. It then dispatches
 * the page list currently held in ApplicationManager.shelfPageModels so the shelf view is drawn
 * from it.
 */
using UnityEngine;
using strange.extensions.command.impl;
using System.Collections.Generic;
using strange.extensions.signal.impl;
using Sylevia.Client.ARLibrary.Mgr;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class AddBooksToShelfCommand : Command
	{
		[Inject]
		public List<BookModel> listToAdd {
			get;
			set;
		}

		[Inject]
		public TellViewListPageSignal tellViewListPageSignal {
			get;
			set;
		}

		public override void Execute()
		{
            BookViewManager.Instance.AddBooksToMemoryData(listToAdd);
            tellViewListPageSignal.Dispatch(Manager.ApplicationManager.Instance.shelfPageModels);
        }
    }
}
