using System;
using strange.extensions.command.impl;
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class GetNetworkBooksCommand : Command
    {
        [Inject]
        public IGetNetworkBooksService getAllBooksService { get; set; }
        [Inject]
        public Action<BookListResultModel> OnResult { get; set; }
        public override void Execute()
        {
            getAllBooksService.request(OnSuccess,OnFailed);
        }

        void OnSuccess(BookListResultModel model)
        {
            if (OnResult != null)
            {
                OnResult(model);
            }
        }

        void OnFailed(BookListResultModel model)
        {
            if (OnResult != null)
            {
                OnResult(model);
            }
        }
    }
}
