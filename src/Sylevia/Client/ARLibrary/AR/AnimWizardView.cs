using UnityEngine.UI;

namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// The animation-control wizard: hidden until shown, and a tap on it hides it again.
    /// </summary>
    public class AnimWizardView : strange.extensions.mediation.impl.View
    {
        internal void Init()
        {
            GetComponent<Button>().onClick.AddListener(Hide);
            Hide();
        }

        internal void Show()
        {
            gameObject.SetActive(true);
        }

        private void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
