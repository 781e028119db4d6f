/*
 * Initialises the Lua view when the mediator is registered; nothing is subscribed, so OnRemove has
 * nothing to undo.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;
using Sylevia.Client.ARLibrary.Common.Util;
using LuaInterface;
using Sylevia.Client.ARLibrary.Manager;
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class LuaMediator : Mediator
    {
        [Inject]
        public LuaView view { get; set; }

        [Inject]
        public DestroyAugmentedGOSignal destroyAugmentedGOSignal { get; set; }
        [Inject]
        public ZoomInStateChangeSignal zoomInStateChangeSignal { get; set; }
        [Inject]
        public ShowWizardSignal showWizardSignal { get; set; }

        public override void OnRegister()
        {
            view.Init();
        }

        public override void OnRemove()
        {
        }
    }
}
