/*
 * When the view is destroyed, after the base teardown, it runs a .NET garbage collection, unloads
 * unused Unity assets, and asks LuaManager for a Lua collection, in that order.
 */
using System;
using Sylevia.Client.ARLibrary.Common.Util;
using LuaInterface;
using Sylevia.Client.ARLibrary.Manager;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.AR
{
    public class LuaView : strange.extensions.mediation.impl.View
    {
        internal void Init()
        {
        }

        protected override void Awake()
        {
            base.Awake();
        }

        protected override void Start()
        {
            base.Start();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            GC.Collect();
            Resources.UnloadUnusedAssets();
            LuaManager.Instance.LuaGC();
        }
    }
}
