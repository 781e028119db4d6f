/*
 * Defines plain data classes describing the augmented content for a trackable. They cover its
 * parent and canvas, its transforms in two sets, an introduction text, and one settings object per
 * feature component. Each feature model derives from ARComponentModel, which carries the hierarchy
 * path the component attaches to and an enable mode that defaults to BOTH. The classes hold no
 * logic. Several keep a path or name string next to a Transform field, such as targetObject with
 * targetObjectTrans, or frontViewHP with frontTrans.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// Groups the scene references (parent, GUICanvas), the target image size and naming strings
    /// with one settings object for each feature component.
    /// </summary>
    public class AugmentedModel
    {
        public Transform parent;
        public Transform GUICanvas;
        public string planeName;
        public Vector2 targetImageSize;
        public string rootGOName;
        public TransformData transformData;
        public Introduction introduction;
        public GestureRotationModel gestureRotationModel;
        public CanvasLabelModel canvasLabelModel;
        public VideoPlaybackModel videoPlaybackModel;
        public GLPainterModel glPainterModel;
        public TrianglePainterModel trianglePainterModel;
        public GestureAnimationModel gestureAnimationModel;
        public TrailModel trailModel;
        public PreschoolEduModel preschoolModel;
        public LabelIndicatorModel labelIndicatorModel;
        public Label3dIndicatorModel label3dIndicatorModel;
        public ExhibitionModel exhibitionModel;
        public AssembleExhibitionModel assembleExhibitionModel;
        public ThreeViewModel threeViewModel;
    }

    /// <summary>
    /// Keeps two independent sets of position, rotation and scale, one prefixed ar_ and one free_.
    /// The same prefixes split the values in TrailModel.
    /// </summary>
    public class TransformData
    {
        public Vector3 ar_position;
        public Vector3 ar_rotation;
        public Vector3 ar_scale;
        public Vector3 free_position;
        public Vector3 free_rotation;
        public Vector3 free_scale;
    }

    /// <summary>
    /// 指引语
    /// </summary>
    public class Introduction
    {
        public string name;
        public string describe;

        /// <summary>
        /// The parameterless constructor leaves name and describe null.
        /// </summary>
        public Introduction()
        {
        }

        public Introduction(string name, string describe)
        {
            this.name = name;
            this.describe = describe;
        }
    }

    /// <summary>
    /// AR脚本模型 -> Unity脚本
    /// </summary>
    public class ARComponentModel
    {
        public string attachedHierarchyPath;
        /// <summary>
        /// Unless overwritten, every component model is enabled in BOTH modes.
        /// </summary>
        public GlobalDefinition.ComponentEnableMode enableMode = GlobalDefinition.ComponentEnableMode.BOTH;
    }

    /// <summary>
    /// Holds axis and scale settings for gesture rotation. minScale/maxScale and
    /// minPinchScale/maxPinchScale are two separate ranges, with pinchScaleFactor and
    /// scaleBackSpeed alongside them.
    /// </summary>
    public class GestureRotationModel : ARComponentModel
    {
        public string startControlAxis;
        public bool isSingleTrackRotation;
        public float minScale;
        public float maxScale;
        public float minPinchScale;
        public float maxPinchScale;
        public float scaleBackSpeed;
        public float pinchScaleFactor;
    }

    public class GestureAnimationModel : ARComponentModel
    {
        public float frameRate;
    }

    public class CanvasLabelModel : ARComponentModel
    {
        public LabelData[] texts;

        /// <summary>
        /// Each label pairs a text and color with the transform path of the point it marks.
        /// </summary>
        public class LabelData
        {
            public string text;
            public string targetPointTransformPath;
            public Color color;
        }
    }

    public class GLPainterModel : ARComponentModel
    {
        public Line[] lines;
    }

    public class TrianglePainterModel : ARComponentModel
    {
        public Triangle[] triangles;
    }

    /// <summary>
    /// Trail lifetime and start and end widths come in ar_ and free_ pairs, and one color is shared
    /// by both.
    /// </summary>
    public class TrailModel : ARComponentModel
    {
        public Color color;
        public float ar_time;
        public float ar_start_width;
        public float ar_end_width;
        public float free_time;
        public float free_start_width;
        public float free_end_width;
    }

    /// <summary>
    /// Groups the introduction and magic sounds, the magic effect settings, background music and an
    /// array of EduAnimation entries for the preschool feature.
    /// </summary>
    public class PreschoolEduModel : ARComponentModel
    {
        public string introduction_sound;
        public string magic_sound;
        public float magic_duration;        // 魔法持续时间(s)
        public string magic_HierarchyPath;    // 魔法特效路径 fx_magic
        public string backgroundMusic;
        public EduAnimation[] animations;
    }

    public class LabelIndicatorModel : ARComponentModel
    {
        /// <summary>
        /// 标签数据类
        /// </summary>
        public LabelData[] labels;

        /// <summary>
        /// targetObject is a string while targetObjectTrans is a Transform, and both sit on the
        /// same label entry.
        /// </summary>
        public class LabelData
        {
            public string targetObject;
            public string text;
            public Color lineColor;
            public Color textBgColor;
            public Color textColor;
            public Transform targetObjectTrans;
        }
    }

    public class Label3dIndicatorModel : ARComponentModel
    {
        /// <summary>
        /// 标签数据类
        /// </summary>
        public Label3dData[] labels;

        public class Label3dData
        {
            public string text3d;                    // 3d文本
            public string text3dAnchor;             // 3d文本锚点
            public string lineStartPoint;           // 线条起点
            public Color lineColor;                 // 线条颜色
            public Transform text3dTransform;       // 3d文本transform
            public Transform text3dAnchorTransform; // 3d文本锚点transform
            public Transform startPointTransform;   // 线条起点transform
        }
    }

    public class ExhibitionModel : ARComponentModel
    {
        public string bgMusic;
        public TriggerAnim[] anims;

        /// <summary>
        /// Each entry is kept in the anims array, while one bgMusic serves the whole exhibition.
        /// </summary>
        public class TriggerAnim
        {
            public string name;
            public string musicPath;                    // 音频文件路径
            public string trigger_object_hierarchy_path;// 触发器所在GameObject的路径
            public string triggerName;                  // Animator触发器名称
            public Transform triggerTransform;
        }
    }

    public class AssembleExhibitionModel : ARComponentModel
    {
        public string animationTriggerName;
    }

    /// <summary>
    /// Stores the front, side and top views as triples: a hierarchy path string, a texture path and
    /// a Transform for each.
    /// </summary>
    public class ThreeViewModel : ARComponentModel
    {
        public string frontViewHP;
        public string sideViewHP;
        public string topViewHP;
        public string frontTexPath;
        public string sideTexPath;
        public string topTexPath;
        public Transform frontTrans;
        public Transform sideTrans;
        public Transform topTrans;
    }
}
