/*
 * Describes one trackable from the book configuration: its target name, page, image and asset
 * bundle paths, prefab name, camera background and augmented data. ITrackableModel declares the
 * same properties as private, so callers only reach the public ones on TrackableModel. FillValue
 * copies values from a Lua table. The camera background is read either as a Color or, when
 * cameraBgColor is absent, as an image path, so each call sets only one of the two.
 */
using LuaInterface;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// Target Model (配置文件中)
    /// </summary>
    public class ITrackableModel
    {
        private string targetName { get; set; }             // 目标物名称
        private string pageNumber { get; set; }             // 页码
        private string targetImagePath { get; set; }        // 目标物图片路径 Vuforia需要使用 
        private string assetbundlePath { get; set; }        // 资源路径
        private string prefabName { get; set; }             // augmentedPrefab路径 
        private Color cameraBgColor { get; set; }           // 相机背景色
        private string cameraBgImage { get; set; }          // 相机背景图片(优先级>cameraBgColor)
        private AugmentedModel augmentedModel { get; set; } // 增强对象数据

    }

    public class TrackableModel : ITrackableModel
    {
        public string targetName { get; set; }             // 目标物名称
        public string pageNumber { get; set; }             // 页码
        public string targetImagePath { get; set; }        // 目标物图片路径
        public string assetbundlePath { get; set; }        // 资源路径
        public string prefabName { get; set; }             // augmentedPrefab路径
        public Color cameraBgColor { get; set; }           // 相机背景色
        public string cameraBgImage { get; set; }          // 相机背景图片(优先级>cameraBgColor)
        public AugmentedModel augmentedModel { get; set; } // 增强对象数据

        /// <summary>
        /// A null table only logs a message and leaves every property unchanged. Otherwise the five
        /// string keys are read first, each through ToString.
        /// </summary>
        public void FillValue(LuaTable luaTable)
        {
            if (luaTable != null)
            {
                targetName = luaTable["targetName"].ToString();
                pageNumber = luaTable["pageNumber"].ToString();
                targetImagePath = luaTable["targetImagePath"].ToString();
                assetbundlePath = luaTable["assetbundlePath"].ToString();
                prefabName = luaTable["prefabName"].ToString();
                if (luaTable["cameraBgColor"] != null)
                {
                    // The value is cast directly to UnityEngine.Color, so the table entry must
                    // already hold a Color.
                    cameraBgColor = (Color)luaTable["cameraBgColor"];
                }
                else
                {
                    // When no color is given, the image path is read instead and cameraBgColor
                    // keeps its default of clear black (0,0,0,0).
                    cameraBgImage = luaTable["cameraBgImage"].ToString();
                }
                
                Debug.Log("targetName = " + targetName + ", color=" + cameraBgColor);
            }
            else
            {
                Debug.Log("targetName is null ");
            }
        }
    }
}
