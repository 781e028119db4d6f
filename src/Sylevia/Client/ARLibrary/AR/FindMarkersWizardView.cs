namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// The find-markers wizard; its mediator hears ShowFindMarkersSignal and does nothing with it.
    /// </summary>
    public class FindMarkersWizardView : strange.extensions.mediation.impl.View
    {
    }
}
