using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Only initialises the settings page; the preferences are stored by the view itself.
    /// </summary>
    public class SettingMediator : Mediator
    {
        [Inject]
        public SettingView view { get; set; }

        public override void OnRegister()
        {
            view.Init();
        }

        public override void OnRemove()
        {
        }
    }
}
