// Stand-in for StrangeIoC's strange.extensions.mediation.impl.Mediator: the component the context adds next to a
// View; OnRegister runs once it is injected, OnRemove when the view goes.
using UnityEngine;

namespace strange.extensions.mediation.impl
{
    public class Mediator : MonoBehaviour
    {
        public virtual void OnRegister()
        {
        }

        public virtual void OnRemove()
        {
        }
    }
}
