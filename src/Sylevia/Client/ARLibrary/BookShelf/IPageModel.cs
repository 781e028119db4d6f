/*
 * One page of shelf content, held as a list of book models.
 */
using System.Collections.Generic;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IPageModel
	{
		List<BookModel> bookModels { get; set; }
	}
}
