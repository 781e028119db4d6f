/*
 * Turns a book's JSON configuration file into a BookConfigModel that describes each tracked page
 * target and the AR components attached to it. Parse reads the file from the path given to the
 * constructor and returns null if the text is empty or JSON parsing throws. It then fills the
 * top-level fields and builds one TrackableModel per "content" entry. Each entry's "component"
 * array is routed by its "name" to a dedicated parser that fills one slot on the trackable's
 * AugmentedModel. Asset paths are made absolute by prefixing locations read from the
 * ApplicationManager singleton, so that singleton must already hold the current book's locations
 * and id before Parse runs.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Text;
using Sylevia.Client.ARLibrary.AR;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    /// <summary>
    /// Holds only the source path, so one instance can be parsed more than once, and each call
    /// builds a fresh model from the file's current contents.
    /// </summary>
    public class BookConfigDataParser
    {
        /// <summary>
        /// Path handed unchanged to FileManager.ReadFile on every Parse call.
        /// </summary>
        private string filePath;

        public BookConfigDataParser(string path)
        {
            this.filePath = path;
        }



        /// <summary>
        /// Returns null for an empty or unparseable file; otherwise returns a model whose
        /// trackableModels list has one entry per element of the "content" array, in array order.
        /// </summary>
        public BookConfigModel Parse()
        {
            string jsonFile = FileManager.ReadFile(filePath);

            // Covers both a null and a zero-length result from the read, so an empty file gives
            // null rather than a parse error.
            if (string.IsNullOrEmpty(jsonFile))
            {
                return null;
            }

            Boomlagoon.JSON.JSONObject jsonObj = null;
            // Only JSON parsing is guarded; a key or type mismatch raised by the later steps is
            // not caught here and reaches the caller.
            try
            {
               jsonObj = Boomlagoon.JSON.JSONObject.Parse(jsonFile);
            }
            catch
            {
                return null;
            }
            // Top-level fields are filled before the trackables, but neither step reads what the
            // other writes, so their order carries no dependency.
            BookConfigModel data = new BookConfigModel();
            ParseBasicData(data, jsonObj);
            

            ParseTrackableModel(data, jsonObj);

            return data;
        }

        /// <summary>
        /// Reads the top-level "version" and "dataset_xml" keys and resolves the dataset path
        /// against the book's storage folder.
        /// </summary>
        private void ParseBasicData(BookConfigModel data, Boomlagoon.JSON.JSONObject jsonObj)
        {

            // Number is a double, and the cast truncates toward zero, so a version of 2.9 in the
            // file would be stored as 2.
            data.version = (int)jsonObj["version"].Number;

            // This base uses assetStoredLocation plus the book id, while every other path in this
            // parser uses readingBookLocation. For example, a stored location of "/data", a book
            // id of "b1" and a dataset_xml of "set.xml" give "/data/b1/set.xml".
            string path = Manager.ApplicationManager.Instance.assetStoredLocation + "/" + Manager.ApplicationManager.Instance.readingBookModel.bookId;
            data.datasetXML = path + "/" + jsonObj["dataset_xml"].Str;
        }

        /// <summary>
        /// Builds one TrackableModel per element of the "content" array and replaces
        /// data.trackableModels with the new list, even when that list is empty.
        /// </summary>
        private void ParseTrackableModel(BookConfigModel data, Boomlagoon.JSON.JSONObject jsonObj)
        {
            // The loop reads Length without a null check, so the file is expected to contain a
            // "content" array.
            Boomlagoon.JSON.JSONArray trackablesArray = jsonObj.GetArray("content");

            List< TrackableModel > models = new List< TrackableModel >();
            for (int i = 0; i < trackablesArray.Length; ++i)
            {
                // Each array element is read as an object; the loop does not skip or check
                // elements of any other type.
                Boomlagoon.JSON.JSONObject trackableJSONObj = trackablesArray[i].Obj;

                TrackableModel trackableModel = new TrackableModel();
                // target_name is read with the indexer, while page_number and target_image_uri use
                // GetString, so the three keys are read through different accessors.
                trackableModel.targetName = trackableJSONObj["target_name"].Str;

                trackableModel.pageNumber = trackableJSONObj.GetString("page_number");
                trackableModel.targetImagePath = trackableJSONObj.GetString("target_image_uri");

                // The asset block is optional: when GetObject yields null, assetbundlePath and
                // prefabName are left unset.
                Boomlagoon.JSON.JSONObject assetJSONObj = trackableJSONObj.GetObject("asset");
                if (assetJSONObj != null)
                {
                    trackableModel.assetbundlePath = assetJSONObj.GetString("uri");


                    trackableModel.prefabName = assetJSONObj.GetString("prefab_name");

                }
                // A trackable gets either a background colour or a background image path, never
                // both. When camera_bg_color is present it wins, and camera_bg_path is not read at
                // all.
                if (trackableJSONObj.ContainsKey("camera_bg_color"))
                {
                    trackableModel.cameraBgColor = TextFxHelperMethods.JSONtoColor(trackableJSONObj["camera_bg_color"].Obj);
                }else
                {
                    // Without camera_bg_color, camera_bg_path becomes required and is resolved
                    // against readingBookLocation. For example, "/book" plus "bg.png" gives
                    // "/book/bg.png".
                    trackableModel.cameraBgImage = Manager.ApplicationManager.Instance.readingBookLocation + "/" + trackableJSONObj["camera_bg_path"].Str;
                }
                // The AugmentedModel must exist before ParseComponent, ParseIntroduction and
                // ParseTransform run, because each of them writes into it.
                trackableModel.augmentedModel = new AugmentedModel();
                trackableModel.augmentedModel.rootGOName = trackableJSONObj["root_gameobject_name"].Str;

                // Components are parsed before the introduction and transform, but each writes its
                // own AugmentedModel field, so the order does not change the result.
                ParseComponent(trackableModel, trackableJSONObj.GetArray("component"));

                #region parse direct component
                ParseIntroduction(trackableModel, trackableJSONObj);
                ParseTransform(trackableModel, trackableJSONObj);
                #endregion
                models.Add(trackableModel);
            }

            data.trackableModels = models;
        }


        /// <summary>
        /// Optional: when "introduction" is absent, augmentedModel.introduction stays unset. When
        /// it is present, both "describe" and "name" are read from it.
        /// </summary>
        private void ParseIntroduction(TrackableModel model , Boomlagoon.JSON.JSONObject trackableJSONObj)
        {
            if(trackableJSONObj.ContainsKey("introduction"))
            {
                Introduction intro = new Introduction();
                intro.describe = trackableJSONObj["introduction"].Obj["describe"].Str;
                intro.name = trackableJSONObj["introduction"].Obj["name"].Str;

                model.augmentedModel.introduction = intro;
            }
        }

        /// <summary>
        /// Optional as a whole, but once "transform" is present, both the ar_mode and free_mode
        /// objects and their position, rotation and scale entries are read without presence checks.
        /// </summary>
        private void ParseTransform(TrackableModel model, Boomlagoon.JSON.JSONObject trackableJSONObj)
        {
            if (trackableJSONObj.ContainsKey("transform"))
            {
                TransformData transformData = new TransformData();

                Boomlagoon.JSON.JSONObject transformObj = trackableJSONObj["transform"].Obj;
                Boomlagoon.JSON.JSONObject ar_transObj = transformObj["ar_mode"].Obj;

                // Each vector comes from a nested JSON object through
                // TextFxHelperMethods.JSONtoVector3, giving one position, rotation and scale set
                // for AR mode and another for free mode.
                transformData.ar_position = TextFxHelperMethods.JSONtoVector3(ar_transObj["position"].Obj);
                transformData.ar_rotation = TextFxHelperMethods.JSONtoVector3(ar_transObj["rotation"].Obj);
                transformData.ar_scale = TextFxHelperMethods.JSONtoVector3(ar_transObj["scale"].Obj);
                Boomlagoon.JSON.JSONObject free_transObj = transformObj["free_mode"].Obj;
                transformData.free_position = TextFxHelperMethods.JSONtoVector3(free_transObj["position"].Obj);
                transformData.free_rotation = TextFxHelperMethods.JSONtoVector3(free_transObj["rotation"].Obj);
                transformData.free_scale = TextFxHelperMethods.JSONtoVector3(free_transObj["scale"].Obj);
                model.augmentedModel.transformData = transformData;
            }
            
        }

        /// <summary>
        /// Dispatches each entry of the "component" array on its "name" string. A null array means
        /// the trackable has no components. Names are compared case-sensitively, and names that
        /// match no branch are skipped.
        /// </summary>
        private void ParseComponent(TrackableModel model, Boomlagoon.JSON.JSONArray componentArray)
        {
            if (componentArray == null)
                return;
            // Each recognised name fills a single AugmentedModel field. If two entries share a
            // name, the later one replaces the model built from the earlier one.
            for (int j = 0; j < componentArray.Length; ++j)
            {
                Boomlagoon.JSON.JSONObject comObj = componentArray[j].Obj;
                // The name key is read before dispatch, so every component entry needs one, even
                // if its type is otherwise ignored.
                string name = comObj["name"].Str;
                if (name.Equals("gesture_rotation"))
                {
                    ParseGestureRotation(model, comObj);
                }
                else if (name.Equals("canvas_label"))
                {
                    ParseCanvasLabel(model, comObj);
                }
                else if (name.Equals("video_play_back"))
                {
                    ParseVideoPlayback(model, comObj);
                }
                else if (name.Equals("gl_painter"))
                {
                    ParseGLPainter(model, comObj);
                }
                else if (name.Equals("fragment_painter"))
                {
                    ParseTrianglePainter(model, comObj);
                }
                else if (name.Equals("gesture_animation"))
                {
                    ParseGestureAnimation(model, comObj);
                }
                else if(name.Equals("TrailPath"))
                {
                    ParseTrailPath(model, comObj);
                }else if(name.Equals("PreschoolEdu"))
                {
                    ParsePreschoolEdu(model, comObj);
                }else if(name.Equals("LabelIndicator"))
                {
                    ParseLabelIndicatorModel(model, comObj);
                }else if (name.Equals("Label3DIndicator"))
                {
                    ParseLabel3dIndicatorModel(model, comObj);
                }else if(name.Equals("Exhibition"))
                {
                    ParseExhibitionModel(model, comObj);
                }else if(name.Equals("AssembleExhibition"))
                {
                    ParseAssembleExhibitionModel(model, comObj);
                }else if(name.Equals("ThreeViewViewer"))
                {
                    ParseThreeViewModel(model, comObj);
                }
            }
        }

        /// <summary>
        /// Copies the rotation and pinch-scale settings as stored, with no range checks, so a
        /// min_scale larger than max_scale passes through unchanged.
        /// </summary>
        private void ParseGestureRotation(TrackableModel model , Boomlagoon.JSON.JSONObject comObj)
        {
            GestureRotationModel gestureRotationModel = new GestureRotationModel();
            gestureRotationModel.startControlAxis = comObj["start_control_axis"].Str;
            // The key contains a hyphen ("single-track_rotation") and must match the file exactly.
            gestureRotationModel.isSingleTrackRotation = comObj["single-track_rotation"].Boolean;
            gestureRotationModel.minScale = (float)comObj["min_scale"].Number;
            gestureRotationModel.minPinchScale = (float)comObj["min_pinch_scale"].Number;
            gestureRotationModel.maxScale = (float)comObj["max_scale"].Number;
            gestureRotationModel.maxPinchScale = (float)comObj["max_pinch_scale"].Number;
            gestureRotationModel.scaleBackSpeed = (float)comObj["scale_back_speed"].Number;
            gestureRotationModel.pinchScaleFactor = (float)comObj["pinch_scale_factor"].Number;
            gestureRotationModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            ParseEnableMode(gestureRotationModel, comObj);
            model.augmentedModel.gestureRotationModel = gestureRotationModel;
        }

        /// <summary>
        /// Builds one LabelData per element of "text", keeping array order, so texts[i] corresponds
        /// to the i-th JSON entry.
        /// </summary>
        private void ParseCanvasLabel(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            CanvasLabelModel model1 = new CanvasLabelModel();
            model1.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            ParseEnableMode(model1, comObj);
            Boomlagoon.JSON.JSONArray textsArray = comObj.GetArray("text");
            // The array is sized from the JSON length, so an empty "text" array yields a
            // zero-length texts array rather than null.
            model1.texts = new CanvasLabelModel.LabelData[textsArray.Length];
            for(int i = 0; i < textsArray.Length; ++i)
            {
                Boomlagoon.JSON.JSONObject labelObj = textsArray[i].Obj;
                CanvasLabelModel.LabelData data = new CanvasLabelModel.LabelData();
                data.text = labelObj["string"].Str;
                data.targetPointTransformPath = labelObj["target_point_transform_path"].Str;
                data.color = TextFxHelperMethods.JSONtoColor(labelObj["color"].Obj);
                model1.texts[i] = data;
            }
            model.augmentedModel.canvasLabelModel = model1;
        }

        /// <summary>
        /// Resolves the keyframe texture and the video file against readingBookLocation, then maps
        /// the fill type string.
        /// </summary>
        private void ParseVideoPlayback(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            VideoPlaybackModel model1 = new VideoPlaybackModel();
            model1.keyframeFilePath = Manager.ApplicationManager.Instance.readingBookLocation
                + "/" + comObj["keyframe_texture_uri"].Str;
            model1.videoFilePath = Manager.ApplicationManager.Instance.readingBookLocation
                + "/" + comObj["video_file_uri"].Str;
            // Only the exact strings "width" and "height" are mapped; any other value leaves
            // fillType at whatever the VideoPlaybackModel constructor set.
            string fillType = comObj["fill_type"].Str;
            if (fillType.Equals("width"))
            {
                model1.fillType = Sylevia.Client.ARLibrary.AR.VideoPlaybackModel.FILL_TYPE.WIDTH;
            }else if (fillType.Equals("height"))
            {
                model1.fillType = Sylevia.Client.ARLibrary.AR.VideoPlaybackModel.FILL_TYPE.HEIGHT;
            }
            // Scale is narrowed from the JSON double to float with no range check.
            model1.scale = (float)comObj["scale"].Number;
            model1.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;

            ParseEnableMode(model1, comObj);
            model.augmentedModel.videoPlaybackModel = model1;
        }

        /// <summary>
        /// Lines are optional: without a "lines" key, model1.lines is left unset instead of being
        /// an empty array, so consumers must handle that case.
        /// </summary>
        private void ParseGLPainter(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            GLPainterModel model1 = new GLPainterModel();
            model1.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            ParseEnableMode(model1, comObj);

            if (comObj.ContainsKey("lines"))
            {
                Boomlagoon.JSON.JSONArray linesArray = comObj.GetArray("lines");

                // Each line names its endpoints by transform path strings, to be resolved
                // elsewhere, and carries its own colour and dashed flag.
                model1.lines = new Line[linesArray.Length];
                for (int i = 0; i < linesArray.Length; ++i)
                {
                    Boomlagoon.JSON.JSONObject lineObj = linesArray[i].Obj;
                    Line line = new Line();
                    line.startPointStr = lineObj["start_point_transform_path"].Str;
                    line.endPointStr = lineObj["end_point_transform_path"].Str;
                    line.color = TextFxHelperMethods.JSONtoColor(lineObj["color"].Obj);
                    line.isDashed = lineObj["is_dashed"].Boolean;
                    model1.lines[i] = line;
                }
            }
            model.augmentedModel.glPainterModel = model1;
        }

        /// <summary>
        /// Handles the "fragment_painter" component name. Like ParseGLPainter, it leaves triangles
        /// unset when the "triangles" key is absent.
        /// </summary>
        private void ParseTrianglePainter(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            TrianglePainterModel model1 = new TrianglePainterModel();
            model1.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            ParseEnableMode(model1, comObj);
            if (comObj.ContainsKey("triangles"))
            {
                Boomlagoon.JSON.JSONArray trianglesArray = comObj.GetArray("triangles");

                model1.triangles = new Triangle[trianglesArray.Length];
                for (int i = 0; i < trianglesArray.Length; ++i)
                {
                    Boomlagoon.JSON.JSONObject triangleObj = trianglesArray[i].Obj;
                    Triangle triangle = new Triangle();
                    // The three corners are stored as transform path strings in JSON order, point1
                    // to point3.
                    triangle.p1Str = triangleObj["point1_transform_path"].Str;
                    triangle.p2Str = triangleObj["point2_transform_path"].Str;
                    triangle.p3Str = triangleObj["point3_transform_path"].Str;
                    triangle.color = TextFxHelperMethods.JSONtoColor(triangleObj["color"].Obj);
                    model1.triangles[i] = triangle;
                }
            }
            model.augmentedModel.trianglePainterModel = model1;
        }

        /// <summary>
        /// Assigns a new GestureAnimationModel first so the following lines write into it; only the
        /// frame rate and attach path come from the file.
        /// </summary>
        private void ParseGestureAnimation(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            model.augmentedModel.gestureAnimationModel = new GestureAnimationModel();
            model.augmentedModel.gestureAnimationModel.frameRate = (float)comObj["frame_rate"].Number;
            model.augmentedModel.gestureAnimationModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            ParseEnableMode(model.augmentedModel.gestureAnimationModel, comObj);
        }

        /// <summary>
        /// Reads time and start/end width twice, once from ar_mode and once from free_mode, so both
        /// sub-objects must be present.
        /// </summary>
        private void ParseTrailPath(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            model.augmentedModel.trailModel = new TrailModel();
            model.augmentedModel.trailModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            model.augmentedModel.trailModel.color = TextFxHelperMethods.JSONtoColor(comObj["color"].Obj);
            // The ar_mode object is looked up again for each field; the values land in the ar_
            // fields, and the free_mode block below fills the free_ fields.
            model.augmentedModel.trailModel.ar_time = (float)comObj["ar_mode"].Obj["time"].Number;
            model.augmentedModel.trailModel.ar_start_width = (float)comObj["ar_mode"].Obj["start_width"].Number;
            model.augmentedModel.trailModel.ar_end_width = (float)comObj["ar_mode"].Obj["end_width"].Number;

            model.augmentedModel.trailModel.free_time = (float)comObj["free_mode"].Obj["time"].Number;
            model.augmentedModel.trailModel.free_start_width = (float)comObj["free_mode"].Obj["start_width"].Number;
            model.augmentedModel.trailModel.free_end_width = (float)comObj["free_mode"].Obj["end_width"].Number;
            ParseEnableMode(model.augmentedModel.trailModel, comObj);
        }

        /// <summary>
        /// Resolves the introduction sound, the open_magic sound and the background music against
        /// readingBookLocation. It also reads the open_magic duration and hierarchy path.
        /// </summary>
        private void ParsePreschoolEdu(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            model.augmentedModel.preschoolModel = new PreschoolEduModel();
            model.augmentedModel.preschoolModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            model.augmentedModel.preschoolModel.introduction_sound = Manager.ApplicationManager.Instance.readingBookLocation + "/" + comObj["sound_introduction"].Str;

            model.augmentedModel.preschoolModel.magic_sound = Manager.ApplicationManager.Instance.readingBookLocation + "/" + comObj["open_magic"].Obj["sound"].Str;
            model.augmentedModel.preschoolModel.magic_duration = (float)comObj["open_magic"].Obj["duration"].Number;
            model.augmentedModel.preschoolModel.magic_HierarchyPath = comObj["open_magic"].Obj["magic_hierarchy_path"].Str;

            model.augmentedModel.preschoolModel.backgroundMusic = Manager.ApplicationManager.Instance.readingBookLocation + "/" + comObj["background_music"].Str;

            // Unlike the optional arrays in the painter parsers, "animations" is read without a
            // presence check, so a preschool component needs it.
            Boomlagoon.JSON.JSONArray animationsArray = comObj["animations"].Array;
            model.augmentedModel.preschoolModel.animations = new EduAnimation[animationsArray.Length];
            for(int i = 0; i < animationsArray.Length; ++i)
            {
                EduAnimation animation = new EduAnimation();
                animation.name = animationsArray[i].Obj["name"].Str;
                animation.triggerName = animationsArray[i].Obj["trigger_name"].Str;
                // Each animation's music path is made absolute the same way. For example, "/book"
                // plus "a.mp3" gives "/book/a.mp3".
                animation.animMusic = Manager.ApplicationManager.Instance.readingBookLocation + "/" + animationsArray[i].Obj["music"].Str;

                model.augmentedModel.preschoolModel.animations[i] = animation;
            }
            ParseEnableMode(model.augmentedModel.preschoolModel, comObj);
        }

        /// <summary>
        /// Builds one LabelData per entry of "labels", each with a target object path, its text,
        /// and separate line, background and text colours.
        /// </summary>
        private void ParseLabelIndicatorModel(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            model.augmentedModel.labelIndicatorModel = new LabelIndicatorModel();
            model.augmentedModel.labelIndicatorModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;

            // "labels" is required here; an empty array yields a zero-length labels array.
            Boomlagoon.JSON.JSONArray labelsArray = comObj["labels"].Array;
            model.augmentedModel.labelIndicatorModel.labels = new LabelIndicatorModel.LabelData[labelsArray.Length];
            for (int i = 0; i < labelsArray.Length; ++i)
            {
                LabelIndicatorModel.LabelData labelData = new LabelIndicatorModel.LabelData();
                labelData.targetObject = labelsArray[i].Obj["target_object_hierarchy_path"].Str;
                labelData.text = labelsArray[i].Obj["text"].Str;
                labelData.lineColor = TextFxHelperMethods.JSONtoColor(labelsArray[i].Obj["line_color"].Obj);
                labelData.textBgColor = TextFxHelperMethods.JSONtoColor(labelsArray[i].Obj["text_bg_color"].Obj);
                labelData.textColor = TextFxHelperMethods.JSONtoColor(labelsArray[i].Obj["text_color"].Obj);
                model.augmentedModel.labelIndicatorModel.labels[i] = labelData;
            }
            ParseEnableMode(model.augmentedModel.labelIndicatorModel, comObj);

        }

        /// <summary>
        /// The 3D variant stores hierarchy paths for the text object, its anchor and the line
        /// start, plus one line colour, instead of literal text.
        /// </summary>
        private void ParseLabel3dIndicatorModel(TrackableModel model , Boomlagoon.JSON.JSONObject comObj)
        {
            model.augmentedModel.label3dIndicatorModel = new Label3dIndicatorModel();
            model.augmentedModel.label3dIndicatorModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;

            Boomlagoon.JSON.JSONArray labelsArray = comObj["labels"].Array;
            model.augmentedModel.label3dIndicatorModel.labels = new Label3dIndicatorModel.Label3dData[labelsArray.Length];
            for(int i = 0; i < labelsArray.Length; ++i)
            {
                Label3dIndicatorModel.Label3dData label3dData = new Label3dIndicatorModel.Label3dData();
                label3dData.text3d = labelsArray[i].Obj["text_hierarchy_path"].Str;
                label3dData.text3dAnchor = labelsArray[i].Obj["text_anchor_hierarchy_path"].Str;
                label3dData.lineStartPoint = labelsArray[i].Obj["start_point_hierarchy_path"].Str;
                label3dData.lineColor = TextFxHelperMethods.JSONtoColor(labelsArray[i].Obj["line_color"].Obj);

                model.augmentedModel.label3dIndicatorModel.labels[i] = label3dData;
            }
            ParseEnableMode(model.augmentedModel.label3dIndicatorModel, comObj);
        }

        /// <summary>
        /// Resolves the background music and each trigger animation's music against
        /// readingBookLocation, keeping the trigger animations in JSON order.
        /// </summary>
        private void ParseExhibitionModel(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            model.augmentedModel.exhibitionModel = new ExhibitionModel();
            model.augmentedModel.exhibitionModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            model.augmentedModel.exhibitionModel.bgMusic = Manager.ApplicationManager.Instance.readingBookLocation + "/" + comObj["background_music"].Str;

            // "trigger_animations" is required; each element also supplies the hierarchy path of
            // the object that fires it.
            Boomlagoon.JSON.JSONArray animsArray = comObj["trigger_animations"].Array;
            model.augmentedModel.exhibitionModel.anims = new ExhibitionModel.TriggerAnim[animsArray.Length];
            for (int i = 0; i < animsArray.Length; ++i)
            {
                ExhibitionModel.TriggerAnim triggerAnim = new ExhibitionModel.TriggerAnim();
                triggerAnim.name = animsArray[i].Obj["name"].Str;
                triggerAnim.triggerName = animsArray[i].Obj["trigger_name"].Str;

                triggerAnim.musicPath = Manager.ApplicationManager.Instance.readingBookLocation + "/" + animsArray[i].Obj["music"].Str;
                triggerAnim.trigger_object_hierarchy_path = animsArray[i].Obj["trigger_object_hierarchy_path"].Str;
                model.augmentedModel.exhibitionModel.anims[i] = triggerAnim;
            }
            ParseEnableMode(model.augmentedModel.exhibitionModel, comObj);

        }

        /// <summary>
        /// Has the fewest fields of the components handled here: the attach path, one animation
        /// trigger name, and the enable mode.
        /// </summary>
        private void ParseAssembleExhibitionModel(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            model.augmentedModel.assembleExhibitionModel = new AssembleExhibitionModel();
            model.augmentedModel.assembleExhibitionModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            model.augmentedModel.assembleExhibitionModel.animationTriggerName = comObj["animation_trigger_name"].Str;

            ParseEnableMode(model.augmentedModel.assembleExhibitionModel, comObj);
        }

        /// <summary>
        /// Stores the hierarchy paths of the front, side and top view objects, and the matching
        /// texture files resolved against readingBookLocation.
        /// </summary>
        private void ParseThreeViewModel(TrackableModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            model.augmentedModel.threeViewModel = new ThreeViewModel();
            model.augmentedModel.threeViewModel.attachedHierarchyPath = comObj["attached_hierarchy_path"].Str;
            ParseEnableMode(model.augmentedModel.threeViewModel, comObj);

            model.augmentedModel.threeViewModel.frontViewHP = comObj["frontview_hierarchy_path"].Str;
            model.augmentedModel.threeViewModel.sideViewHP = comObj["sideview_hierarchy_path"].Str;
            model.augmentedModel.threeViewModel.topViewHP = comObj["topview_hierarchy_path"].Str;

            // The three texture paths follow the same readingBookLocation + "/" + value pattern,
            // so a book-relative "front.png" becomes "/book/front.png".
            model.augmentedModel.threeViewModel.frontTexPath = Manager.ApplicationManager.Instance.readingBookLocation + "/" + comObj["frontview_texture"].Str;
            model.augmentedModel.threeViewModel.sideTexPath = Manager.ApplicationManager.Instance.readingBookLocation + "/" + comObj["sideview_texture"].Str;
            model.augmentedModel.threeViewModel.topTexPath = Manager.ApplicationManager.Instance.readingBookLocation + "/" + comObj["topview_texture"].Str;
        }


        /// <summary>
        /// Shared by every component parser. It maps "free_mode", "both" and "ar_mode" to the
        /// ComponentEnableMode values FREE, BOTH and AR.
        /// </summary>
        private void ParseEnableMode(ARComponentModel model, Boomlagoon.JSON.JSONObject comObj)
        {
            // The enable_mode key is read unconditionally, so every recognised component entry
            // must carry it.
            string enableMode = comObj["enable_mode"].Str;
            // Matching is exact and case-sensitive; any other string leaves model.enableMode at
            // its previous value.
            if (enableMode.Equals("free_mode"))
            {
                model.enableMode = GlobalDefinition.ComponentEnableMode.FREE;
            }else if (enableMode.Equals("both"))
            {
                model.enableMode = GlobalDefinition.ComponentEnableMode.BOTH;
            }else if (enableMode.Equals("ar_mode"))
            {
                model.enableMode = GlobalDefinition.ComponentEnableMode.AR;
            }
        }


    }
}
