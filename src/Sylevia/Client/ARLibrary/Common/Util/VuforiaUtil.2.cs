/*
 * Bridges Vuforia tracking to Lua. It loads a data set from disk and reports the result to Lua
 * callbacks, switches trackable behaviours on and off, starts or stops the camera and object
 * tracker, and triggers one autofocus. Each trackable method walks all TrackableBehaviours the
 * state manager returns, not only those of one data set, and works by setting the component's
 * enabled flag. None of the methods keep state of their own.
 */
using LuaInterface;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vuforia;
using Sylevia.Common;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class VuforiaUtil
    {
        /// <summary>
        /// Runs synchronously, so the Lua callback fires before this method returns. Failure covers
        /// both Vuforia being disabled and LoadDataSetFromDisk returning false; in that case
        /// onFailed receives only self.
        /// </summary>
        public static void LoadDataSet(LuaTable self, string path, LuaFunction onSuccess, LuaFunction onFailed)
        {
            bool isSuccess = false;
            List<GameObject> gameObjects = new List<GameObject>();
            List<string> trackableNames = new List<string>();
            if (VuforiaRuntimeUtilities.IsVuforiaEnabled())
            {
                if (DataSetManager.Instance.LoadDataSetFromDisk(path))
                {
                    // After a successful load, every trackable behaviour the state manager knows,
                    // including any from data sets loaded earlier, is renamed "TrackerGO_" +
                    // TrackableName and collected. A trackable named poster gets the GameObject
                    // name TrackerGO_poster. The two lists share one index per trackable.
                    IEnumerable<TrackableBehaviour> trackbleBehaviours = TrackerManager.Instance.GetStateManager().GetTrackableBehaviours();
                    foreach (TrackableBehaviour trackableBehaviour in trackbleBehaviours)
                    {
                        // 将GameObject重名名为"TrackerGO_" + TrackableName
                        trackableBehaviour.gameObject.name = "TrackerGO_" + trackableBehaviour.TrackableName;
                        //保存到返回列表
                        gameObjects.Add(trackableBehaviour.gameObject);
                        trackableNames.Add(trackableBehaviour.TrackableName);
                    }
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                }
            }
            else
            {
                isSuccess = false;
            }

            // 回调返回结果
            if (isSuccess)
            {
                if (onSuccess != null)
                {
                    // The callback receives self, the GameObject list and the name list in that
                    // order, inside a protected call. It is disposed afterwards, so the
                    // LuaFunction handle serves one call only; setting the parameter to null
                    // affects only this local.
                    onSuccess.BeginPCall();
                    onSuccess.Push(self);
                    onSuccess.Push(gameObjects);
                    onSuccess.Push(trackableNames);
                    onSuccess.PCall();
                    onSuccess.EndPCall();
                    onSuccess.Dispose();
                    onSuccess = null;
                }
            }
            else
            {
                if (onFailed != null)
                {
                    // The failure callback gets self alone and is likewise disposed after its one
                    // call.
                    onFailed.BeginPCall();
                    onFailed.Push(self);
                    onFailed.PCall();
                    onFailed.EndPCall();
                    onFailed.Dispose();
                    onFailed = null;
                }
            }
        }

        // 禁用当前DataSet 下所有TrackableBehaviour
        public static void DisableTrackableBehaviours()
        {
            IEnumerable<TrackableBehaviour> trackableBehaviours = TrackerManager.Instance.GetStateManager().GetTrackableBehaviours();
            foreach (TrackableBehaviour trackableBehaviour in trackableBehaviours)
            {
                trackableBehaviour.enabled = false;
            }
        }
        public static void DisableTrackableBehaviourExcept(string trackableName)
        {
            IEnumerable<TrackableBehaviour> trackableBehaviours = TrackerManager.Instance.GetStateManager().GetTrackableBehaviours();
            foreach (TrackableBehaviour trackableBehaviour in trackableBehaviours)
            {
                // Equals compares ordinally and case-sensitively. The named trackable is left as
                // it was rather than enabled, and a null trackableName matches nothing, so all are
                // disabled.
                if (!trackableBehaviour.TrackableName.Equals(trackableName))
                {
                    trackableBehaviour.enabled = false;
                }
            }
        }

        // 启用当前DataSet 下所有TrackableBehaviour
        public static void EnableTrackableBehaviours()
        {
            IEnumerable<TrackableBehaviour> trackableBehaviours = TrackerManager.Instance.GetStateManager().GetTrackableBehaviours();
            foreach (TrackableBehaviour trackableBehaviour in trackableBehaviours)
            {
                trackableBehaviour.enabled = true;
            }
        }

        // 启用当前DataSet 下除指定外的所有TrackableBehaviour
        public static void EnableTrackableBehaviourExcept(string trackableName)
        {
            IEnumerable<TrackableBehaviour> trackableBehaviours = TrackerManager.Instance.GetStateManager().GetTrackableBehaviours();
            foreach (TrackableBehaviour trackableBehaviour in trackableBehaviours)
            {
                // As in DisableTrackableBehaviourExcept, the named trackable keeps its current
                // enabled state.
                if (!trackableBehaviour.TrackableName.Equals(trackableName))
                {
                    trackableBehaviour.enabled = true;
                }
            }
        }

        /// <summary>
        /// 启用指定TrackableBehaviour
        /// </summary>
        /// <param name="trackableName"></param>
        public static void EnableTrackableBehaviour(string trackableName)
        {
            IEnumerable<TrackableBehaviour> trackableBehaviours = TrackerManager.Instance.GetStateManager().GetTrackableBehaviours();
            foreach (TrackableBehaviour trackableBehaviour in trackableBehaviours)
            {
                // Stops at the first match, so if several trackables share the name only the first
                // one enumerated is enabled.
                if (trackableBehaviour.TrackableName.Equals(trackableName))
                {
                    trackableBehaviour.enabled = true;
                    break;
                }
            }
        }

        // 打开或关闭摄像头
        public static void SwitchVuforiaCamera(bool openCamera)
        {
            if (openCamera)
            {
                // The camera starts before the tracker, and on closing the tracker stops before
                // the camera. The IsActive checks skip redundant camera Start and Stop calls,
                // while the tracker's Start or Stop runs every time.
                if (!CameraDevice.Instance.IsActive())
                {
                    CameraDevice.Instance.Start();
                }
                TrackerManager.Instance.GetTracker<ObjectTracker>().Start();
            }
            else
            {
                TrackerManager.Instance.GetTracker<ObjectTracker>().Stop();
                if (CameraDevice.Instance.IsActive())
                {
                    CameraDevice.Instance.Stop();
                }
            }
        }

        // 触发一次自动对焦（只对二维图跟踪有效）
        public static void TriggerAutofocusEvent()
        {
            // The bool that SetFocusMode returns, telling whether the device accepted the mode, is
            // ignored.
            CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_TRIGGERAUTO);
        }
    }
}
