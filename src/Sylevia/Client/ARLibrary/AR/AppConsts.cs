/*
 * Holds the hierarchy paths under MainContextView and the Resources paths used to find the
 * manager, canvas, wizard, scan indicators, ready sound and GL line material.
 */
namespace Sylevia.Client.ARLibrary.AR
{
    public class AppConsts
    {
        public static string managerHierarchyPath = "MainContextView/Manager";
        public static string canvasHierarchyPath = "MainContextView/Canvas";
        public static string wizardHierarchyPath = "MainContextView/Canvas/Wizard";
        public static string topIndicatorHierarchyPath = "MainContextView/Canvas/ScanIndicatorPanel/TopIndicator";
        public static string bottomIndicatorHierarchyPath = "MainContextView/Canvas/ScanIndicatorPanel/BottomIndicator";
        /// <summary>
        /// Resources paths are relative to a Resources folder and carry no file extension.
        /// </summary>
        public static string readyClipResPath = "Audios/ready";
        public static string glLineMaterialResPath = "Materials/gl_line_material";
    }
}
