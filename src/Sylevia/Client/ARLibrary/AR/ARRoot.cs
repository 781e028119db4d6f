/*
 * Acts as the root view of the AR scene. Awake creates the ARContext and gives it to the base
 * ContextView. Focus and pause changes are forwarded to the Lua MainManager. On destroy it
 * releases data sets, the Lua state and the scene manager, resets input, and clears the current
 * trackable name.
 */
using strange.extensions.context.impl;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.AR
{
    public class ARRoot : ContextView
    {
        private ARContext arContext;

        void Awake()
        {
            arContext = new ARContext(this);
            context = arContext;
        }

        void OnApplicationFocus(bool hasFocus)
        {
            Util.CallLuaMethod("MainManager", "OnApplicationFocus", hasFocus);
        }

        void OnApplicationPause(bool pauseStatus)
        {
            Util.CallLuaMethod("MainManager", "OnApplicationPause", pauseStatus);
        }

        protected override void OnDestroy()
        {
            Sylevia.Common.DataSetManager.Instance.Release();
            base.OnDestroy();
            LuaManager.Instance.LuaGC();
            LuaManager.Instance.Close();
            SceneARManager.Instance.Release();
            InputController.Reset();
            // Clearing the name means no trackable is still marked as current once the AR scene is
            // gone.
            ApplicationManager.Instance.CurrentTrackableName = "";
        }
    }
}
