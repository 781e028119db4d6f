/*
 * Provides Lua-facing helpers for Vuforia tracking. They load a dataset onto a component, and
 * switch ARInternalComponent and ImageTargetBehaviour scripts on or off by GameObject name. They
 * also restart the camera and object tracker, and trigger autofocus. The enable and disable
 * methods search the scene with FindObjectsOfType on every call, so they see only active objects
 * and compare names exactly. LoadDataSet reports through Lua callbacks: success gets the dataset
 * and true, failure gets the original component table and the error.
 */
using UnityEngine;
using LuaInterface;
using Vuforia;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    /// <summary>
    /// Vuforia识别工具
    /// </summary>
    public class VuforiaUtil
    {
        /// <summary>
        /// 加载识别数据集
        /// </summary>
        public static void LoadDataSet(LuaTable component, string datasetUrl, LuaFunction onImageTargetCreate, LuaFunction onLoadFail)
        {
            // This ARInternalComponent later receives the dataset and is registered as a listener
            // on the object tracker.
            var data = component.ToTransform().GetComponent<ARInternalComponent>();

            var imgTargetBehaviour = component.ToTransform().GetComponent<ImageTargetBehaviour>();
            // Destroy is deferred until the end of the current frame, so the behaviour still
            // exists while the rest of this method runs.
            GameObject.Destroy(imgTargetBehaviour);
            
            // OpenVideoDataSource passes the dataset to the first lambda on success and the error
            // to the second.
            VideoMediaManager.OpenVideoDataSource(datasetUrl, (dataSet) =>
            {
                (data as IModelTargetControl).SetDataSet(dataSet);

                //回调添加目标成功
                onImageTargetCreate.BeginPCall();
                // The success callback receives the dataset and true. It runs before the tracker
                // listener is added below.
                onImageTargetCreate.Push(dataSet);
                onImageTargetCreate.Push(true);
                onImageTargetCreate.PCall();
                onImageTargetCreate.EndPCall();

                // The listener is added to the ObjectTracker that TrackerManager holds at the time
                // this lambda runs.
                ObjectTracker tracker = TrackerManager.Instance.GetTracker<ObjectTracker>();
                tracker.AddListener(data as IModelTargetControl);


                Debug.Log("动态下载识别图成功");

            },
            (error) =>
            {
                //回调添加目标失败
                onLoadFail.BeginPCall();
                // The failure callback receives the component table rather than a dataset,
                // followed by the error.
                onLoadFail.Push(component);
                onLoadFail.Push(error);
                onLoadFail.PCall();
                onLoadFail.EndPCall();
            });

        }

        /// <summary>
        /// 关掉所有跟踪器,一般跳转其他界面时使用
        /// </summary>
        public static void DisableTrackableBehaviours()
        {
            // Disabling a behaviour stops its per-frame callbacks but leaves its GameObject
            // active.
            var trackables = GameObject.FindObjectsOfType<ImageTargetBehaviour>();
            var trackableDataBases = GameObject.FindObjectsOfType<ARInternalComponent>();

            foreach (var trackable in trackables)
            {
                trackable.enabled = false;
            }

            foreach (var trackable in trackableDataBases)
            {
                trackable.enabled = false;
            }
        }

        public static void DisableTrackableBehaviourExcept(string name)
        {
            var allComponent = GameObject.FindObjectsOfType<ARInternalComponent>();
            foreach (var trackable in allComponent)
            {
                // Exact, case-sensitive match on the GameObject name. Every object carrying that
                // name is skipped, and every other instance is disabled.
                if (trackable.gameObject.name == name)
                    continue;
                trackable.enabled = false;
            }

            var trackables = GameObject.FindObjectsOfType<ImageTargetBehaviour>();
            foreach (var trackable in trackables)
            {
                if (trackable.gameObject.name == name)
                    continue;
                trackable.enabled = false;
                // Each disabled image target is logged at error level.
                Debug.LogError("name: " + trackable.gameObject + "  DisableTrackable name ===========>" + trackable.gameObject.name);
            }
        }


        /// <summary>
        /// 开启所有跟踪器
        /// </summary>
        public static void EnableTrackableBehaviours()
        {
            var trackables = GameObject.FindObjectsOfType<ImageTargetBehaviour>();
            var trackableDataBases = GameObject.FindObjectsOfType<ARInternalComponent>();

            foreach (var trackable in trackables)
            {
                trackable.enabled = true;
            }

            foreach (var trackable in trackableDataBases)
            {
                trackable.enabled = true;
            }
        }


        /// <summary>
        /// 开启所有除指定脚本,一般是隐式开启Vuforia时使用
        /// </summary>
        public static void EnableTrackableBehaviourExcept(string name)
        {
            var allComponent = GameObject.FindObjectsOfType<ARInternalComponent>();
            foreach (var trackable in allComponent)
            {
                // Objects named name are left as they are; this method does not disable them.
                if (trackable.gameObject.name == name)
                    continue;
                trackable.enabled = true;
            }

            var trackables = GameObject.FindObjectsOfType<ImageTargetBehaviour>();
            foreach (var trackable in trackables)
            {
                if (trackable.gameObject.name == name)
                    continue;
                trackable.enabled = true;
                Debug.LogError("name: " + trackable.gameObject + "  EnableTrackable name ===========>" + trackable.gameObject.name);
            }
        }

        /// <summary>
        /// 启用识别
        /// </summary>
        public static void EnableTrackableBehaviour(string name)
        {
            var allComponent = GameObject.FindObjectsOfType<ARInternalComponent>();
            foreach (var trackable in allComponent)
            {
                // Only objects whose name equals name are enabled, and the rest are left
                // untouched, unlike the Except variants.
                if (trackable.gameObject.name == name)
                {
                    trackable.enabled = true;
                }
            }

            var trackables = GameObject.FindObjectsOfType<ImageTargetBehaviour>();
            foreach (var trackable in trackables)
            {
                if (trackable.gameObject.name == name)
                {
                    trackable.enabled = true;
                }
            }
        }



        /// <summary>
        /// 启用or禁用Vuforia视角
        /// </summary>
        public static void SwitchVuforiaCamera(bool enable)
        {
            // Order matters here. The camera and tracker are stopped first. Then the ObjectTracker
            // is deinitialized, created again and started. Finally the camera is initialized.
            CameraDevice.Instance.Stop();
            TrackerManager.Instance.GetTracker<ObjectTracker>().Stop();

            TrackerManager.Instance.DeinitTracker<ObjectTracker>();
            TrackerManager.Instance.InitTracker<ObjectTracker>();

            TrackerManager.Instance.GetTracker<ObjectTracker>().Start();


            CameraDevice.Instance.Init();
            // With enable false the camera is initialized but not started, while the new tracker
            // is already running.
            if (enable == true)
                CameraDevice.Instance.Start();
        }

        /// <summary>
        /// 重新对焦
        /// </summary>
        public static void TriggerAutofocusEvent()
        {
            CameraDevice.Instance.TriggerAutofocusEvent();
        }
    }

}
