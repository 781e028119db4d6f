using System;
using Sylevia.Client.ARLibrary.BookShelf;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
	// format: Signal<Parameter1 type, Parameter2 type>
	public class GetBookDetailSignal:Signal<string, Action<BookDetailModel, string>>{}
}
