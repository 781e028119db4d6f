/*
 * Holds the book fields, button labels and button actions for a book detail dialog; every value
 * starts as null until set.
 */
using UnityEngine.Events;

namespace Sylevia.Client.ARLibrary.Common
{
	public class BookDetailDialogModel
	{
		public string name { get; set; }
		public string author { get; set; }
		public string publisher { get; set; }
		public string ISBN { get; set; }
		public string confirmButtonText { get; set; }
		public string cancelButtonText { get; set; }
		public UnityAction confirmAction { get; set; }
		public UnityAction cancelAction { get; set; } 
	}
}
