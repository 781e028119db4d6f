/*
 * Dispatches three string values, which listeners receive in the same order.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class SendPhoneNumberToAuthCodeView : Signal<string, string, string>
    {
        public SendPhoneNumberToAuthCodeView() { }
    }
}
