/*
 * Contract for a bookshelf entry: id, serial number, name, cover path and raw cover bytes, add
 * time, download type, an in-database flag, and an auth requirement stored as an int.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IBookModel
	{

		string bookId { get; set; }

		int serialNumber { get; set; }

		string bookName { get; set; }

		string coverPath { get; set; }

		string addTime { get; set; }

		int bookDownloadedType { get; set; }

		bool isInDB { get; set; }

		byte[] coverData { get; set; }

		int requireAuth { get; set; }

	}
}
