/*
 * Returns from AR to the shelf. It clears the application's reading book model, then dispatches
 * LoadShelfAndDestroyARSignal.
 */
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.AR
{
    public class BackToSheflCommand : Command
    {
        [Inject]
        public LoadShelfAndDestroyARSignal loadShelfAndDestroyARSignal { get; set; }

        public override void Execute()
        {
            ApplicationManager.Instance.readingBookModel = null;
            loadShelfAndDestroyARSignal.Dispatch();
        }
    }
}
