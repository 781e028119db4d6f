/*
 * Registers C# types and delegate factories into a ToLua LuaState so that Lua scripts can reach
 * them by dotted names. Bind opens a root module and nests named modules that mirror C# namespaces
 * and enclosing classes. It calls each wrapper's Register inside the module that wrapper belongs
 * to, then adds twelve preload entries whose registration is put off until later. Every delegate
 * factory reads a Lua function and an optional self table from the Lua stack, wraps them in the
 * matching C# delegate through DelegateTraits, and pushes that delegate back as its single result.
 * Each LuaOpen_ method is the deferred half of one preload entry and registers one UnityEngine
 * type when that entry is triggered. Bind needs every BeginModule to be matched by an EndModule in
 * reverse order.
 */
using System;

public static class LuaBinder
{
    /// <summary>
    /// Register and RegFunction write into the module most recently opened and not yet closed, so
    /// the order of calls in this method decides which Lua table each name lands in. Moving a
    /// Register call across a BeginModule or EndModule changes its Lua path.
    /// </summary>
    public static void Bind(LuaInterface.LuaState L)
    {
        // The wall-clock start, in seconds as a float. It comes from realtimeSinceStartup, which
        // time scaling does not affect, and is subtracted from a second reading when registration
        // ends to give the logged cost.
        float start_time = UnityEngine.Time.realtimeSinceStartup;
        // A null name opens the root module. Every named module below nests inside it, and the
        // last EndModule before BeginPreLoad closes it.
        L.BeginModule(null);
        // These eight wrappers register directly into the root module with no named module around
        // them. Lua reaches them by the bare names they register, and that includes the
        // LuaInterface debugger wrapper despite the namespace prefix in its class name.
        LuaInterface_DebuggerWrap.Register(L);
        LuaBehaviourWrap.Register(L);
        ToLuaHelperWrap.Register(L);
        AnimationEventListenerWrap.Register(L);
        Coloring3DBehaviourWrap.Register(L);
        ScannerControllerWrap.Register(L);
        ScannerObjectWrap.Register(L);
        FingerGesturesWrap.Register(L);
        // DG and then Tweening are opened nested, so every wrapper registered before their
        // matching closes appears under DG.Tweening in Lua.
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        DG_Tweening_DOTweenWrap.Register(L);
        DG_Tweening_TweenWrap.Register(L);
        DG_Tweening_SequenceWrap.Register(L);
        DG_Tweening_TweenerWrap.Register(L);
        DG_Tweening_LoopTypeWrap.Register(L);
        DG_Tweening_PathModeWrap.Register(L);
        DG_Tweening_PathTypeWrap.Register(L);
        DG_Tweening_RotateModeWrap.Register(L);
        DG_Tweening_EaseWrap.Register(L);
        // RegFunction binds a static C# callback to a name in the current module. Lua calls
        // DG.Tweening.TweenCallback(fn) or DG.Tweening.TweenCallback(fn, tbl) to get a C#
        // TweenCallback delegate that runs fn.
        L.RegFunction("TweenCallback", DG_Tweening_TweenCallback);
        // Core is the third nested level, DG.Tweening.Core. The two TweenerCore wrappers and all
        // the getter and setter factories below live here.
        L.BeginModule("Core");
        DG_Tweening_Core_TweenerCore_float_float_DG_Tweening_Plugins_Options_FloatOptionsWrap.Register(L);
        DG_Tweening_Core_TweenerCore_UnityEngine_Color_UnityEngine_Color_DG_Tweening_Plugins_Options_ColorOptionsWrap.Register(L);
        // Fourteen getter and setter pairs follow, one pair for each value type. The Lua name adds
        // the generic argument as a suffix, so DOGetter_float builds a DOGetter<System.Single> and
        // DOSetter_UnityEngine_Vector3 builds a DOSetter<UnityEngine.Vector3>. A value type
        // without a pair here has no factory, and Lua cannot build that delegate through this
        // module.
        L.RegFunction("DOGetter_float", DG_Tweening_Core_DOGetter_float);
        L.RegFunction("DOSetter_float", DG_Tweening_Core_DOSetter_float);
        L.RegFunction("DOGetter_double", DG_Tweening_Core_DOGetter_double);
        L.RegFunction("DOSetter_double", DG_Tweening_Core_DOSetter_double);
        L.RegFunction("DOGetter_int", DG_Tweening_Core_DOGetter_int);
        L.RegFunction("DOSetter_int", DG_Tweening_Core_DOSetter_int);
        L.RegFunction("DOGetter_uint", DG_Tweening_Core_DOGetter_uint);
        L.RegFunction("DOSetter_uint", DG_Tweening_Core_DOSetter_uint);
        L.RegFunction("DOGetter_long", DG_Tweening_Core_DOGetter_long);
        L.RegFunction("DOSetter_long", DG_Tweening_Core_DOSetter_long);
        L.RegFunction("DOGetter_ulong", DG_Tweening_Core_DOGetter_ulong);
        L.RegFunction("DOSetter_ulong", DG_Tweening_Core_DOSetter_ulong);
        L.RegFunction("DOGetter_string", DG_Tweening_Core_DOGetter_string);
        L.RegFunction("DOSetter_string", DG_Tweening_Core_DOSetter_string);
        L.RegFunction("DOGetter_UnityEngine_Vector2", DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        L.RegFunction("DOSetter_UnityEngine_Vector2", DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        L.RegFunction("DOGetter_UnityEngine_Vector3", DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        L.RegFunction("DOSetter_UnityEngine_Vector3", DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        L.RegFunction("DOGetter_UnityEngine_Vector4", DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        L.RegFunction("DOSetter_UnityEngine_Vector4", DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        L.RegFunction("DOGetter_UnityEngine_Quaternion", DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        L.RegFunction("DOSetter_UnityEngine_Quaternion", DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        L.RegFunction("DOGetter_UnityEngine_Color", DG_Tweening_Core_DOGetter_UnityEngine_Color);
        L.RegFunction("DOSetter_UnityEngine_Color", DG_Tweening_Core_DOSetter_UnityEngine_Color);
        L.RegFunction("DOGetter_UnityEngine_Rect", DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        L.RegFunction("DOSetter_UnityEngine_Rect", DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        L.RegFunction("DOGetter_UnityEngine_RectOffset", DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        L.RegFunction("DOSetter_UnityEngine_RectOffset", DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        // These three closes unwind Core, Tweening and DG in that order. Leaving one out would
        // nest every later module, UnityEngine included, inside DG.Tweening.
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // UnityEngine opens again at the root level and stays open through all of its sub-modules,
        // up to the EndModule that comes just before the app namespace comment.
        L.BeginModule("UnityEngine");
        // Enum wrappers such as TextureFormat, LightType and KeyCode sit beside the class and
        // struct wrappers in this one module. From Lua they are read the same way as classes, for
        // example UnityEngine.KeyCode.
        UnityEngine_ComponentWrap.Register(L);
        UnityEngine_TransformWrap.Register(L);
        UnityEngine_LightWrap.Register(L);
        UnityEngine_MaterialWrap.Register(L);
        UnityEngine_CameraWrap.Register(L);
        UnityEngine_AudioSourceWrap.Register(L);
        UnityEngine_LineRendererWrap.Register(L);
        UnityEngine_TrailRendererWrap.Register(L);
        UnityEngine_BehaviourWrap.Register(L);
        UnityEngine_MonoBehaviourWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_TrackedReferenceWrap.Register(L);
        UnityEngine_ApplicationWrap.Register(L);
        UnityEngine_PhysicsWrap.Register(L);
        UnityEngine_ColliderWrap.Register(L);
        UnityEngine_TimeWrap.Register(L);
        UnityEngine_TextureWrap.Register(L);
        UnityEngine_Texture2DWrap.Register(L);
        UnityEngine_TextureFormatWrap.Register(L);
        UnityEngine_TextureWrapModeWrap.Register(L);
        UnityEngine_FilterModeWrap.Register(L);
        UnityEngine_ShaderWrap.Register(L);
        UnityEngine_RendererWrap.Register(L);
        UnityEngine_WWWWrap.Register(L);
        UnityEngine_ScreenWrap.Register(L);
        UnityEngine_CameraClearFlagsWrap.Register(L);
        UnityEngine_AudioClipWrap.Register(L);
        UnityEngine_AssetBundleWrap.Register(L);
        UnityEngine_AsyncOperationWrap.Register(L);
        UnityEngine_LightTypeWrap.Register(L);
        UnityEngine_SleepTimeoutWrap.Register(L);
        UnityEngine_AnimatorWrap.Register(L);
        UnityEngine_InputWrap.Register(L);
        UnityEngine_KeyCodeWrap.Register(L);
        UnityEngine_SkinnedMeshRendererWrap.Register(L);
        UnityEngine_SpaceWrap.Register(L);
        UnityEngine_AnimationBlendModeWrap.Register(L);
        UnityEngine_QueueModeWrap.Register(L);
        UnityEngine_PlayModeWrap.Register(L);
        UnityEngine_WrapModeWrap.Register(L);
        UnityEngine_QualitySettingsWrap.Register(L);
        UnityEngine_RenderSettingsWrap.Register(L);
        UnityEngine_GLWrap.Register(L);
        UnityEngine_ResourcesWrap.Register(L);
        UnityEngine_GraphicsWrap.Register(L);
        UnityEngine_RuntimePlatformWrap.Register(L);
        UnityEngine_CanvasWrap.Register(L);
        UnityEngine_RectTransformWrap.Register(L);
        UnityEngine_ParticleSystemWrap.Register(L);
        UnityEngine_ParticleSystemNoiseQualityWrap.Register(L);
        UnityEngine_ParticleSystemCurveModeWrap.Register(L);
        UnityEngine_ParticleSystemRendererWrap.Register(L);
        UnityEngine_ParticleSystemRenderModeWrap.Register(L);
        UnityEngine_ParticleSystemSortModeWrap.Register(L);
        UnityEngine_ParticleSystemRenderSpaceWrap.Register(L);
        UnityEngine_ParticleSystemVertexStreamWrap.Register(L);
        UnityEngine_RandomWrap.Register(L);
        UnityEngine_AudioTypeWrap.Register(L);
        UnityEngine_AudioDataLoadStateWrap.Register(L);
        UnityEngine_HideFlagsWrap.Register(L);
        UnityEngine_MeshWrap.Register(L);
        UnityEngine_MeshFilterWrap.Register(L);
        UnityEngine_AnimatorStateInfoWrap.Register(L);
        UnityEngine_PlayerPrefsWrap.Register(L);
        UnityEngine_TextMeshWrap.Register(L);
        UnityEngine_PrimitiveTypeWrap.Register(L);
        UnityEngine_Color32Wrap.Register(L);
        UnityEngine_RectTransformUtilityWrap.Register(L);
        UnityEngine_ProjectorWrap.Register(L);
        UnityEngine_RectWrap.Register(L);
        UnityEngine_Matrix4x4Wrap.Register(L);
        UnityEngine_AudioBehaviourWrap.Register(L);
        // A module named after the Camera class is opened after UnityEngine_CameraWrap has
        // registered. It holds the types nested inside Camera, so Lua reaches them as
        // UnityEngine.Camera.MonoOrStereoscopicEye and UnityEngine.Camera.CameraCallback, the same
        // paths they have in C#.
        L.BeginModule("Camera");
        UnityEngine_Camera_MonoOrStereoscopicEyeWrap.Register(L);
        L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
        L.EndModule();
        // Video is a namespace and VideoPlayer is a class inside it, so two levels are opened.
        // After the four handler factories, the first EndModule closes VideoPlayer and the second
        // closes Video.
        L.BeginModule("Video");
        UnityEngine_Video_VideoPlayerWrap.Register(L);
        UnityEngine_Video_VideoSourceWrap.Register(L);
        UnityEngine_Video_VideoClipWrap.Register(L);
        L.BeginModule("VideoPlayer");
        L.RegFunction("EventHandler", UnityEngine_Video_VideoPlayer_EventHandler);
        L.RegFunction("ErrorEventHandler", UnityEngine_Video_VideoPlayer_ErrorEventHandler);
        L.RegFunction("TimeEventHandler", UnityEngine_Video_VideoPlayer_TimeEventHandler);
        L.RegFunction("FrameReadyEventHandler", UnityEngine_Video_VideoPlayer_FrameReadyEventHandler);
        L.EndModule();
        L.EndModule();
        // Holds the Edge and Axis enums nested in RectTransform and the ReapplyDrivenProperties
        // factory, mirroring UnityEngine.RectTransform.Edge and the rest.
        L.BeginModule("RectTransform");
        UnityEngine_RectTransform_EdgeWrap.Register(L);
        UnityEngine_RectTransform_AxisWrap.Register(L);
        L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
        L.EndModule();
        // The UI wrappers register first. Three small modules named after Slider, Button and
        // InputField then hold their nested types, and each is closed before the EndModule that
        // closes UI itself.
        L.BeginModule("UI");
        UnityEngine_UI_TextWrap.Register(L);
        UnityEngine_UI_RawImageWrap.Register(L);
        UnityEngine_UI_ImageWrap.Register(L);
        UnityEngine_UI_ToggleWrap.Register(L);
        UnityEngine_UI_SliderWrap.Register(L);
        UnityEngine_UI_ScrollbarWrap.Register(L);
        UnityEngine_UI_DropdownWrap.Register(L);
        UnityEngine_UI_InputFieldWrap.Register(L);
        UnityEngine_UI_ButtonWrap.Register(L);
        UnityEngine_UI_MaskableGraphicWrap.Register(L);
        UnityEngine_UI_SelectableWrap.Register(L);
        UnityEngine_UI_GraphicWrap.Register(L);
        // SliderEvent is nested in Slider in C#, so it goes into a Slider module and not directly
        // into UI.
        L.BeginModule("Slider");
        UnityEngine_UI_Slider_SliderEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Button");
        UnityEngine_UI_Button_ButtonClickedEventWrap.Register(L);
        L.EndModule();
        // Only a delegate factory lives here, for the OnValidateInput delegate nested in
        // InputField.
        L.BeginModule("InputField");
        L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
        L.EndModule();
        L.EndModule();
        L.BeginModule("EventSystems");
        UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
        UnityEngine_EventSystems_EventTriggerWrap.Register(L);
        UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
        UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
        UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
        L.EndModule();
        // Holds the module structs and helper types nested in the ParticleSystem class. The
        // class's own wrapper was registered earlier, directly in UnityEngine.
        L.BeginModule("ParticleSystem");
        UnityEngine_ParticleSystem_MainModuleWrap.Register(L);
        UnityEngine_ParticleSystem_CollisionModuleWrap.Register(L);
        UnityEngine_ParticleSystem_TriggerModuleWrap.Register(L);
        UnityEngine_ParticleSystem_EmissionModuleWrap.Register(L);
        UnityEngine_ParticleSystem_EmitParamsWrap.Register(L);
        UnityEngine_ParticleSystem_ParticleWrap.Register(L);
        UnityEngine_ParticleSystem_MinMaxCurveWrap.Register(L);
        UnityEngine_ParticleSystem_MinMaxGradientWrap.Register(L);
        UnityEngine_ParticleSystem_ShapeModuleWrap.Register(L);
        UnityEngine_ParticleSystem_NoiseModuleWrap.Register(L);
        L.EndModule();
        L.BeginModule("Random");
        UnityEngine_Random_StateWrap.Register(L);
        L.EndModule();
        L.BeginModule("Rendering");
        UnityEngine_Rendering_ShadowCastingModeWrap.Register(L);
        L.EndModule();
        // Events holds the UnityEvent wrappers plus two factories. UnityAction_float is the suffix
        // form of UnityAction<System.Single>.
        L.BeginModule("Events");
        UnityEngine_Events_UnityEventWrap.Register(L);
        UnityEngine_Events_UnityEvent_floatWrap.Register(L);
        UnityEngine_Events_UnityEventBaseWrap.Register(L);
        L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
        L.RegFunction("UnityAction_float", UnityEngine_Events_UnityAction_float);
        L.EndModule();
        // The Application, AudioClip and Canvas modules carry only delegate factories, for
        // delegate types nested in those classes. Their class wrappers were registered earlier in
        // UnityEngine.
        L.BeginModule("Application");
        L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
        L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
        L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
        L.EndModule();
        L.BeginModule("AudioClip");
        L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
        L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
        L.EndModule();
        L.BeginModule("Canvas");
        L.RegFunction("WillRenderCanvases", UnityEngine_Canvas_WillRenderCanvases);
        L.EndModule();
        // Closes UnityEngine, so the next module opens at the root level again.
        L.EndModule();
        // The app namespace is opened as four nested levels. The three EndModule calls after
        // Effects close ARLibrary, Client and Sylevia, in that order.
        L.BeginModule("Sylevia");
        L.BeginModule("Client");
        L.BeginModule("ARLibrary");
        L.BeginModule("Manager");
        Sylevia_Client_ARLibrary_Manager_ResourceManagerWrap.Register(L);
        L.EndModule();
        L.BeginModule("AR");
        Sylevia_Client_ARLibrary_AR_ARTrackableEventHandlerWrap.Register(L);
        Sylevia_Client_ARLibrary_AR_ARCameraBehaviourWrap.Register(L);
        Sylevia_Client_ARLibrary_AR_AppConstsWrap.Register(L);
        L.EndModule();
        L.BeginModule("Common");
        Sylevia_Client_ARLibrary_Common_EventTriggerListenerWrap.Register(L);
        // Util is nested inside Common, which gives the path Sylevia.Client.ARLibrary.Common.Util.
        L.BeginModule("Util");
        Sylevia_Client_ARLibrary_Common_Util_VuforiaUtilWrap.Register(L);
        Sylevia_Client_ARLibrary_Common_Util_EncryptToolWrap.Register(L);
        Sylevia_Client_ARLibrary_Common_Util_PreferencesManagerWrap.Register(L);
        Sylevia_Client_ARLibrary_Common_Util_ScreenshotToTextureWrap.Register(L);
        L.EndModule();
        // Opened after Util is closed, so it is a sibling of Util under Common. It holds factories
        // for the three delegate types declared inside EventTriggerListener.
        L.BeginModule("EventTriggerListener");
        L.RegFunction("PointerEventDelegate", Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate);
        L.RegFunction("BaseEventDelegate", Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate);
        L.RegFunction("AxisEventDelegate", Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate);
        L.EndModule();
        // Closes Common so that Effects becomes a sibling of Manager, AR and Common under
        // ARLibrary.
        L.EndModule();
        L.BeginModule("Effects");
        Sylevia_Client_ARLibrary_Effects_RapidBlurEffectWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // Holds only factories for generic system delegate types, named by suffix. Predicate_int
        // is Predicate<Int32>, Func_int_int is Func<Int32, Int32>, and
        // Action_UnityEngine_AsyncOperation is Action<UnityEngine.AsyncOperation>.
        L.BeginModule("System");
        L.RegFunction("Action", System_Action);
        L.RegFunction("Predicate_int", System_Predicate_int);
        L.RegFunction("Action_int", System_Action_int);
        L.RegFunction("Comparison_int", System_Comparison_int);
        L.RegFunction("Func_int_int", System_Func_int_int);
        L.RegFunction("Action_bool", System_Action_bool);
        L.RegFunction("Action_string", System_Action_string);
        L.RegFunction("Func_bool", System_Func_bool);
        L.RegFunction("Action_UnityEngine_AsyncOperation", System_Action_UnityEngine_AsyncOperation);
        L.EndModule();
        // FingerGesturesWrap registered at the root earlier. This module, named like that class,
        // adds twenty-four factories for delegate types nested in FingerGestures, the same pattern
        // used for Camera inside UnityEngine.
        L.BeginModule("FingerGestures");
        L.RegFunction("FingerDownEventHandler", FingerGestures_FingerDownEventHandler);
        L.RegFunction("FingerUpEventHandler", FingerGestures_FingerUpEventHandler);
        L.RegFunction("FingerStationaryBeginEventHandler", FingerGestures_FingerStationaryBeginEventHandler);
        L.RegFunction("FingerStationaryEventHandler", FingerGestures_FingerStationaryEventHandler);
        L.RegFunction("FingerStationaryEndEventHandler", FingerGestures_FingerStationaryEndEventHandler);
        L.RegFunction("FingerMoveEventHandler", FingerGestures_FingerMoveEventHandler);
        L.RegFunction("FingerLongPressEventHandler", FingerGestures_FingerLongPressEventHandler);
        L.RegFunction("FingerDragBeginEventHandler", FingerGestures_FingerDragBeginEventHandler);
        L.RegFunction("FingerDragMoveEventHandler", FingerGestures_FingerDragMoveEventHandler);
        L.RegFunction("FingerDragEndEventHandler", FingerGestures_FingerDragEndEventHandler);
        L.RegFunction("FingerTapEventHandler", FingerGestures_FingerTapEventHandler);
        L.RegFunction("FingerSwipeEventHandler", FingerGestures_FingerSwipeEventHandler);
        L.RegFunction("LongPressEventHandler", FingerGestures_LongPressEventHandler);
        L.RegFunction("DragBeginEventHandler", FingerGestures_DragBeginEventHandler);
        L.RegFunction("DragMoveEventHandler", FingerGestures_DragMoveEventHandler);
        L.RegFunction("DragEndEventHandler", FingerGestures_DragEndEventHandler);
        L.RegFunction("TapEventHandler", FingerGestures_TapEventHandler);
        L.RegFunction("SwipeEventHandler", FingerGestures_SwipeEventHandler);
        L.RegFunction("PinchEventHandler", FingerGestures_PinchEventHandler);
        L.RegFunction("PinchMoveEventHandler", FingerGestures_PinchMoveEventHandler);
        L.RegFunction("RotationBeginEventHandler", FingerGestures_RotationBeginEventHandler);
        L.RegFunction("RotationMoveEventHandler", FingerGestures_RotationMoveEventHandler);
        L.RegFunction("RotationEndEventHandler", FingerGestures_RotationEndEventHandler);
        L.RegFunction("FingersUpdatedEventDelegate", FingerGestures_FingersUpdatedEventDelegate);
        L.EndModule();
        // Closes the root module opened by BeginModule(null). All module nesting has to be
        // balanced by this point, before preloading starts.
        L.EndModule();
        // Nothing is registered between BeginPreLoad and EndPreLoad. Each AddPreLoad records a
        // dotted Lua name, the loader that will register the type later, and the C# Type. None of
        // these twelve types has an eager Register call above, so their registration cost is not
        // in the time logged below.
        L.BeginPreLoad();
        // For example, the UnityEngine.MeshRenderer entry points at
        // LuaOpen_UnityEngine_MeshRenderer, which calls UnityEngine_MeshRendererWrap.Register only
        // when that entry is triggered.
        L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
        L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
        L.AddPreLoad("UnityEngine.MeshCollider", LuaOpen_UnityEngine_MeshCollider, typeof(UnityEngine.MeshCollider));
        L.AddPreLoad("UnityEngine.SphereCollider", LuaOpen_UnityEngine_SphereCollider, typeof(UnityEngine.SphereCollider));
        L.AddPreLoad("UnityEngine.CharacterController", LuaOpen_UnityEngine_CharacterController, typeof(UnityEngine.CharacterController));
        L.AddPreLoad("UnityEngine.CapsuleCollider", LuaOpen_UnityEngine_CapsuleCollider, typeof(UnityEngine.CapsuleCollider));
        L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
        L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
        L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
        L.AddPreLoad("UnityEngine.SkinWeights", LuaOpen_UnityEngine_SkinWeights, typeof(UnityEngine.SkinWeights));
        L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
        L.AddPreLoad("UnityEngine.Rigidbody", LuaOpen_UnityEngine_Rigidbody, typeof(UnityEngine.Rigidbody));
        L.EndPreLoad();
        // Logs the elapsed seconds, end minus start. A start of 2.50 and an end of 2.62 log 0.12.
        // Preloaded types add nothing to this figure because their loaders have not run yet.
        LuaInterface.Debugger.Log("Register lua type cost time: {0}",UnityEngine.Time.realtimeSinceStartup - start_time);
    }
    /// <summary>
    /// The attribute marks this method as a LuaCSFunction callback, which ahead-of-time compiled
    /// platforms need before native Lua code can call it through a function pointer. The method is
    /// a factory: Lua passes a function and optionally a self table, and gets back a C#
    /// DG.Tweening.TweenCallback that calls into Lua when it is invoked.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_TweenCallback(System.IntPtr L)
    {
        try
        {
            // count is the number of arguments on the Lua stack. It only chooses between the plain
            // form and the self form, so any count above one takes the self branch, and arguments
            // after the second are ignored.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            // Argument 1 must be a Lua function. With no arguments at all, or with a non-function
            // first argument, this check fails before either branch runs.
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            // With exactly one argument, TweenCallback(fn) gives a delegate bound to fn alone,
            // with no self table.
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // With two or more arguments, argument 2 must be a table, and it is bound as self.
                // TweenCallback(obj.OnDone, obj) therefore gives a delegate whose Lua function can
                // be a method that expects obj as its self. A number or string in position 2 fails
                // this check.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            // Returns one value to Lua: the delegate just pushed.
            return 1;
        }
        catch (System.Exception e)
        {
            // Any C# exception, such as one from delegate creation, is handed to toluaL_exception,
            // and its return value becomes this function's result, so no exception escapes this
            // callback into the native caller.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Registered in Bind as DG.Tweening.Core.DOGetter_float. It builds a
    /// DOGetter&lt;System.Single&gt;, the delegate DOTween calls to read the value it is tweening,
    /// so the Lua function should return a number. The count rule is the same as in the
    /// TweenCallback factory.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_float(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOGetter_float(panel.GetAlpha, panel) arrives here with count 2 and binds panel
                // as self, so the delegate runs GetAlpha against panel each time DOTween reads the
                // value.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// The setter partner of DOGetter_float. It builds a DOSetter&lt;System.Single&gt;, which
    /// DOTween calls with each new float it computes, and the Lua function receives that value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_float(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // With a self table, DOSetter_float(panel.SetAlpha, panel) lets the bound function
                // write each interpolated value back into fields of panel.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;System.Double&gt; for the Lua name DOGetter_double. It is the
    /// double-precision twin of DOGetter_float and uses the same one-or-two-argument rule.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_double(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // A call such as DOGetter_double(readFn) has count 1 and lands here, so the
                // delegate holds only readFn.
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;System.Double&gt; for the Lua name DOSetter_double. DOTween passes each
    /// interpolated double to the bound Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_double(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOSetter_double(writeFn, state, 99) has count 3, which still takes this branch.
                // state must be a table, and the 99 is never read.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;System.Int32&gt; for the Lua name DOGetter_int. The Lua function
    /// returns the current integer that DOTween starts from.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // For DOGetter_int(counter.Get, counter) the count is 2, counter is checked as a
                // table and bound as self.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;System.Int32&gt; for the Lua name DOSetter_int. DOTween calls it with
    /// each integer step of the tween.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOSetter_int(fn, 5) fails here, because 5 is not a table. A second argument is
                // always read as the self table, whatever its type.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;System.UInt32&gt; for the Lua name DOGetter_uint. Only the generic
    /// argument differs from DOGetter_int.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_uint(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // A self table given as argument 2 is bound together with the function, so the
                // same Lua method can serve several tables, with one delegate per table.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;System.UInt32&gt; for the Lua name DOSetter_uint. DOTween hands each
    /// new unsigned value to the bound Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_uint(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Argument 2, when present, must pass CheckLuaTable. Calling with a userdata or a
                // string instead of a table ends in the catch block or in the check's own failure,
                // and no delegate is pushed.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;System.Int64&gt; for the Lua name DOGetter_long. The count branch works
    /// as in every factory in this class.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_long(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOGetter_long(obj.Read, obj) has count 2, so obj is bound as self and handed to
                // Read on each call.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;System.Int64&gt; for the Lua name DOSetter_long. The bound Lua function
    /// receives each 64-bit value DOTween produces.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_long(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // DOSetter_long(fn) with a single argument builds the delegate from fn alone, and
                // no table check takes place.
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;System.UInt64&gt; for the Lua name DOGetter_ulong. It is the unsigned
    /// twin of DOGetter_long.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_ulong(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // With count 2 or more, argument 2 becomes self. A call with count 0 never gets
                // this far, because the function check on argument 1 fails first.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;System.UInt64&gt; for the Lua name DOSetter_ulong. DOTween calls it
    /// with each unsigned 64-bit value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_ulong(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // The self form is taken for any count above one: DOSetter_ulong(fn, t, extra)
                // binds fn and t and ignores extra.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;System.String&gt; for the Lua name DOGetter_string. DOTween reads the
    /// current text through the bound Lua function, which should return a string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOGetter_string(label.GetText, label) binds label, so GetText can read label's
                // own fields.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;System.String&gt; for the Lua name DOSetter_string. Each string DOTween
    /// produces along the tween is passed to the Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Argument 2 must be a table here. Passing the string being tweened in that
                // position fails the check, because strings are not treated as self.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Vector2&gt; for the Lua name DOGetter_UnityEngine_Vector2.
    /// The suffix spells out the full namespace of the generic argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector2(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOGetter_UnityEngine_Vector2(ui.GetPos, ui) takes this branch with count 2 and
                // binds ui as self.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Vector2&gt; for the Lua name DOSetter_UnityEngine_Vector2.
    /// The bound function receives each interpolated Vector2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector2(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // With two arguments the second is checked as a table before the delegate is
                // created, so a failed check leaves nothing half-built on the stack to return.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Vector3&gt; for the Lua name DOGetter_UnityEngine_Vector3.
    /// DOTween reads the starting position or vector through it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // One argument only, as in DOGetter_UnityEngine_Vector3(getPos), binds getPos with
                // no self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Vector3&gt; for the Lua name DOSetter_UnityEngine_Vector3.
    /// DOTween writes each interpolated Vector3 through the Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOSetter_UnityEngine_Vector3(mover.SetPos, mover) binds mover, so each step
                // reaches SetPos together with mover.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Vector4&gt; for the Lua name DOGetter_UnityEngine_Vector4,
    /// following the same pattern as the Vector2 and Vector3 getters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector4(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Count 2 or more takes this branch. The self table is read only from position 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Vector4&gt; for the Lua name DOSetter_UnityEngine_Vector4.
    /// The bound Lua function receives each interpolated Vector4.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector4(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // DOSetter_UnityEngine_Vector4(fn) with count 1 creates the delegate without
                // reading position 2.
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Quaternion&gt; for the Lua name
    /// DOGetter_UnityEngine_Quaternion. The Lua function returns the rotation DOTween starts from.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOGetter_UnityEngine_Quaternion(rig.GetRot, rig) binds rig as self with count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Quaternion&gt; for the Lua name
    /// DOSetter_UnityEngine_Quaternion. DOTween passes each interpolated rotation to the Lua
    /// function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // The self table and the function are both bound into the one delegate, so the
                // pair stays together for as long as the delegate is held.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Color&gt; for the Lua name DOGetter_UnityEngine_Color. It
    /// matches the Color TweenerCore wrapper registered in the same Core module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOGetter_UnityEngine_Color(fx.GetTint, fx) arrives here with count 2, and fx is
                // bound as self.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Color&gt; for the Lua name DOSetter_UnityEngine_Color. Each
    /// interpolated Color goes to the bound Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // A lone function argument is enough: DOSetter_UnityEngine_Color(applyTint) gives
                // a delegate with no self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Rect&gt; for the Lua name DOGetter_UnityEngine_Rect. The
    /// Lua function returns the Rect DOTween starts from.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // For a count of 2 or more, position 2 must hold a table, and positions 3 and up
                // are left unread.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Rect&gt; for the Lua name DOSetter_UnityEngine_Rect.
    /// DOTween calls it with each interpolated Rect.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOSetter_UnityEngine_Rect(view.SetRect, view) binds view, so SetRect can update
                // view's state on every step.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.RectOffset&gt; for the Lua name
    /// DOGetter_UnityEngine_RectOffset. It is the last getter in the Core list.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // One argument binds the function alone. The same branch handles every factory in
                // this class when no self is given.
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.RectOffset&gt; for the Lua name
    /// DOSetter_UnityEngine_RectOffset. It closes the fourteen getter and setter pairs registered
    /// under DG.Tweening.Core.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DOSetter_UnityEngine_RectOffset(fn, nil, x) still takes this branch, because the
                // count is 3. Whether a nil self is accepted depends on CheckLuaTable.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Camera.CameraCallback. It builds a Camera.CameraCallback delegate,
    /// which Unity calls with a Camera argument, so the Lua function receives that camera.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // UnityEngine.Camera.CameraCallback(hooks.OnPre, hooks) binds hooks as self, with
                // count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Video.VideoPlayer.EventHandler. It builds the
    /// VideoPlayer.EventHandler delegate, whose single argument is the VideoPlayer that raised the
    /// event.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_EventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // In the self form a table such as player in EventHandler(player.OnPrepared,
                // player) is bound, so the Lua method sees its own table along with the source
                // VideoPlayer.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Video.VideoPlayer.ErrorEventHandler. That delegate type passes the
    /// source VideoPlayer and an error message string to the Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_ErrorEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // ErrorEventHandler(onError) with count 1 binds onError with no self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Video.VideoPlayer.TimeEventHandler. That delegate type passes the
    /// source VideoPlayer and a time in seconds as a double.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_TimeEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // TimeEventHandler(fn, tbl) takes this branch because the count is 2. tbl must be
                // a table.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Video.VideoPlayer.FrameReadyEventHandler. That delegate type
    /// passes the source VideoPlayer and a frame index as a long.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Any count above one reads argument 2 as self, so FrameReadyEventHandler(fn, tbl,
                // 7) ignores the 7.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.RectTransform.ReapplyDrivenProperties. That delegate type receives
    /// the RectTransform whose driven properties are being reapplied.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // ReapplyDrivenProperties(layout.OnReapply, layout) binds layout as self, with
                // count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.UI.InputField.OnValidateInput. That delegate type takes the text,
    /// the char index and the added char and returns a char, so the Lua function must return the
    /// character to insert.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // OnValidateInput(filter.Check, filter) binds filter, so Check can consult the
                // filter's own settings for each character.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Events.UnityAction. It builds a parameterless UnityAction, the
    /// delegate type that UnityEvent listeners use.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // UnityAction(onClick) with count 1 gives a delegate holding onClick and no self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Events.UnityAction_float. It builds a
    /// UnityAction&lt;System.Single&gt;, whose Lua function receives one float per invocation,
    /// which fits listeners such as a slider's value event.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_float(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // UnityAction_float(panel.OnValue, panel) binds panel, so OnValue receives panel
                // together with the float.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Application.AdvertisingIdentifierCallback. That delegate type
    /// passes an identifier string, a tracking-enabled flag and an error message string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // With count 2 the second argument must be a table, and it is bound as self next
                // to the function.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Application.LowMemoryCallback. It builds a parameterless delegate,
    /// so the Lua function receives no arguments apart from a bound self.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // LowMemoryCallback(onLow) with count 1 creates the delegate from onLow alone.
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Application.LogCallback. That delegate type passes the log
    /// condition, the stack trace and the LogType, in that order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // LogCallback(logger.OnLog, logger) binds logger as self, with count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.AudioClip.PCMReaderCallback. That delegate type receives a float
    /// array that the callback is expected to fill with samples.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // In the self form the table at position 2 is bound, so a streaming source table
                // can keep its read position between calls.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.AudioClip.PCMSetPositionCallback. That delegate type receives the
    /// new sample position as an int.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // PCMSetPositionCallback(onSeek) with count 1 binds onSeek alone.
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as UnityEngine.Canvas.WillRenderCanvases. It builds a parameterless delegate of
    /// that type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // WillRenderCanvases(ui.BeforeRender, ui) binds ui as self, with count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate. It
    /// builds that delegate type around the Lua function, using the same count rule as every
    /// factory here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // PointerEventDelegate(view.OnTap, view) binds view. A non-table second argument
                // fails the check.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate. Only
    /// the delegate type differs from the PointerEventDelegate factory.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // BaseEventDelegate(fn) with a single argument gives a delegate without self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate. It is
    /// the third of the three factories for EventTriggerListener's nested delegate types.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // AxisEventDelegate(fn, tbl) takes this branch with count 2 and binds tbl as self.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Action. It builds a parameterless System.Action, so any C# API that
    /// takes an Action can be handed a Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // System.Action(fn) with count 1 gives an Action holding fn alone.
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Predicate_int. It builds a Predicate&lt;Int32&gt;, so the Lua function
    /// receives an int and should return a boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Predicate_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Predicate_int(filter.Match, filter) binds filter, so Match can test each int
                // against filter's fields.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Action_int. It builds an Action&lt;Int32&gt;, whose Lua function
    /// receives one int per call.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // Action_int(fn) with count 1 binds fn without self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<System.Int32>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<System.Int32>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Comparison_int. It builds a Comparison&lt;Int32&gt;, so the Lua
    /// function receives two ints and should return a negative, zero or positive number. For
    /// example, comparing 3 with 7 should give a negative result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Comparison_int(sorter.Cmp, sorter) binds sorter as self, with count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Func_int_int. It builds a Func&lt;Int32, Int32&gt;, so the Lua function
    /// receives an int and must return an int, for example 4 mapped to 8 by a doubling function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_int_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<System.Int32, System.Int32>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // With count 2 or more, argument 2 is bound as self. Arguments after it are not
                // read.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<System.Int32, System.Int32>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Action_bool. It builds an Action&lt;Boolean&gt;, whose Lua function
    /// receives true or false.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // Action_bool(onToggle) with count 1 binds onToggle alone.
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<System.Boolean>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<System.Boolean>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Action_string. It builds an Action&lt;String&gt;, whose Lua function
    /// receives one string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<System.String>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Action_string(view.OnText, view) binds view as self, with count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<System.String>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Func_bool. It builds a parameterless Func&lt;Boolean&gt;, so the Lua
    /// function must return a boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // Func_bool(isReady) with count 1 gives a delegate that calls isReady with no
                // arguments.
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<System.Boolean>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<System.Boolean>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as System.Action_UnityEngine_AsyncOperation. It builds an
    /// Action&lt;UnityEngine.AsyncOperation&gt;, whose Lua function receives the operation object.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_AsyncOperation(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Action_UnityEngine_AsyncOperation(loader.OnDone, loader) binds loader, so OnDone
                // receives loader together with the finished operation.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerDownEventHandler. It builds that delegate type around a
    /// Lua function. This is the first of twenty-four FingerGestures factories that share the same
    /// two-branch rule.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerDownEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerDownEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // FingerDownEventHandler(input.OnDown, input) has count 2, so input is checked as
                // a table and bound as self.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerDownEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerUpEventHandler and built the same way as the FingerDown
    /// factory, with only the delegate type changed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerUpEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // FingerUpEventHandler(fn) with count 1 creates the delegate from fn alone.
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerUpEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerUpEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerStationaryBeginEventHandler. A call with no arguments
    /// fails the function check on argument 1 and pushes nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerStationaryBeginEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerStationaryBeginEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // In the self form the table at position 2 is bound, and any third argument is
                // ignored.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerStationaryBeginEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerStationaryEventHandler. It builds a delegate of that type
    /// from a Lua function and an optional self table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerStationaryEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerStationaryEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // FingerStationaryEventHandler(fn, 3) fails at this check, because 3 is not a
                // table.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerStationaryEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerStationaryEndEventHandler. It completes the three
    /// stationary factories, Begin, ongoing and End.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerStationaryEndEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // With one argument the delegate holds only the function.
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerStationaryEndEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerStationaryEndEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerMoveEventHandler. It builds a delegate of that type
    /// around the Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerMoveEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerMoveEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // FingerMoveEventHandler(tracker.OnMove, tracker) binds tracker, so OnMove can
                // update the tracker's own state.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerMoveEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerLongPressEventHandler. It follows the same
    /// one-or-two-argument rule as the other FingerGestures factories.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerLongPressEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerLongPressEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Any count above one binds position 2 as self. A count of exactly 1 never reaches
                // this check.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerLongPressEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerDragBeginEventHandler. It is the first of the three
    /// per-finger drag factories: Begin, Move and End.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerDragBeginEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // FingerDragBeginEventHandler(fn) with count 1 binds fn alone.
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerDragBeginEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerDragBeginEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerDragMoveEventHandler. It builds that delegate type from a
    /// Lua function and an optional self table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerDragMoveEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerDragMoveEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // FingerDragMoveEventHandler(drag.OnMove, drag) binds drag as self, with count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerDragMoveEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerDragEndEventHandler. It completes the per-finger drag
    /// factories.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerDragEndEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerDragEndEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // The self table is checked before Create runs, so a failed check creates no
                // delegate.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerDragEndEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerTapEventHandler. It builds that delegate type around the
    /// Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerTapEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // FingerTapEventHandler(onTap) with count 1 gives a delegate without self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerTapEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerTapEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingerSwipeEventHandler. It uses the same count rule as the tap
    /// factory.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingerSwipeEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerSwipeEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // FingerSwipeEventHandler(ui.OnSwipe, ui, extra) has count 3, so ui is bound and
                // extra is ignored.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingerSwipeEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.LongPressEventHandler. It is the first of the factories whose
    /// names have no Finger prefix, each building its own delegate type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_LongPressEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.LongPressEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // With two or more arguments, position 2 must be a table and is bound as self.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.LongPressEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.DragBeginEventHandler. It is a delegate type separate from
    /// FingerDragBeginEventHandler, with its own factory.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_DragBeginEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // DragBeginEventHandler(fn) with count 1 binds fn alone.
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.DragBeginEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.DragBeginEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.DragMoveEventHandler. It builds that delegate type from a Lua
    /// function and an optional self.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_DragMoveEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.DragMoveEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // DragMoveEventHandler(cam.OnDrag, cam) binds cam as self, with count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.DragMoveEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.DragEndEventHandler. It completes the Begin, Move and End drag
    /// factories.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_DragEndEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.DragEndEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // A second argument that is not a table fails here, and no delegate is pushed.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.DragEndEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.TapEventHandler, separate from FingerTapEventHandler.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_TapEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // TapEventHandler(onTap) with one argument creates the delegate with no self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.TapEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.TapEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.SwipeEventHandler. It builds that delegate type around the Lua
    /// function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_SwipeEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.SwipeEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // SwipeEventHandler(menu.OnSwipe, menu) binds menu as self, with count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.SwipeEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.PinchEventHandler. It builds that delegate type from a Lua
    /// function and an optional self table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_PinchEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.PinchEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // Any count above one takes this branch, and only position 2 is read as self.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.PinchEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.PinchMoveEventHandler, the pinch factory alongside
    /// PinchEventHandler.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_PinchMoveEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // PinchMoveEventHandler(fn) with count 1 binds fn without self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.PinchMoveEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.PinchMoveEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.RotationBeginEventHandler. It is the first of the three
    /// rotation factories: Begin, Move and End.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_RotationBeginEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.RotationBeginEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // RotationBeginEventHandler(model.OnRotStart, model) binds model as self, with
                // count 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.RotationBeginEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.RotationMoveEventHandler. It builds that delegate type around
    /// the Lua function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_RotationMoveEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.RotationMoveEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // The table at position 2 is bound into the delegate together with the function.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.RotationMoveEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.RotationEndEventHandler. It completes the rotation factories.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_RotationEndEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                // One argument only: the delegate is built from the function with no self.
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.RotationEndEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.RotationEndEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Registered as FingerGestures.FingersUpdatedEventDelegate. It is the last factory Bind
    /// registers under FingerGestures.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FingerGestures_FingersUpdatedEventDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            if (count == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingersUpdatedEventDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // FingersUpdatedEventDelegate(hud.OnFingers, hud) binds hud as self, with count 2.
                // A non-table second argument fails this check.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<FingerGestures.FingersUpdatedEventDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.MeshRenderer preload entry added in Bind. It runs when that
    /// entry is triggered, not during Bind, and it registers MeshRenderer into the UnityEngine
    /// module at that moment.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_MeshRenderer(System.IntPtr L)
    {
        try
        {
            // LuaState.Get maps the raw pointer back to the managed LuaState that owns it, because
            // a static callback receives only the pointer.
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            // BeginPreModule reopens the UnityEngine module, so the wrapper's Register writes into
            // UnityEngine rather than into whatever table happens to be current when the loader
            // runs.
            state.BeginPreModule("UnityEngine");
            UnityEngine_MeshRendererWrap.Register(state);
            // The metatable reference for typeof(UnityEngine.MeshRenderer) is looked up after
            // Register has run and is passed to EndPreModule, which closes the module.
            int metatable = state.GetMetaReference(typeof(UnityEngine.MeshRenderer));
            state.EndPreModule(L, metatable);
            // Returning 1 tells Lua that the single value on top of the stack after EndPreModule
            // is the loader's result.
            return 1;
        }
        catch (System.Exception e)
        {
            // An exception from registration is handed to toluaL_exception, and its return value
            // becomes the loader's result in place of 1.
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.BoxCollider preload entry. It takes the same three steps as
    /// the MeshRenderer loader: reopen UnityEngine, run UnityEngine_BoxColliderWrap.Register, then
    /// close with the metatable reference of BoxCollider.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_BoxCollider(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_BoxColliderWrap.Register(state);
            // The type given to GetMetaReference has to be the type whose wrapper was just
            // registered, here BoxCollider. Otherwise EndPreModule would receive another type's
            // reference.
            int metatable = state.GetMetaReference(typeof(UnityEngine.BoxCollider));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.MeshCollider preload entry. It registers
    /// UnityEngine_MeshColliderWrap inside UnityEngine only when the entry is triggered.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_MeshCollider(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_MeshColliderWrap.Register(state);
            // Looks up the metatable reference of MeshCollider after its wrapper has registered,
            // then closes the reopened module with it.
            int metatable = state.GetMetaReference(typeof(UnityEngine.MeshCollider));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.SphereCollider preload entry. It takes the same reopen,
    /// register and close steps as the other collider loaders.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_SphereCollider(System.IntPtr L)
    {
        try
        {
            // Resolves the managed state from the pointer Lua passes in, because this loader is
            // invoked from Lua and not from C#.
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_SphereColliderWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.SphereCollider));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.CharacterController preload entry. It registers
    /// UnityEngine_CharacterControllerWrap into UnityEngine on demand.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_CharacterController(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_CharacterControllerWrap.Register(state);
            // Takes the metatable reference of CharacterController, matching the wrapper
            // registered just before.
            int metatable = state.GetMetaReference(typeof(UnityEngine.CharacterController));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.CapsuleCollider preload entry. It takes the same steps as the
    /// other collider loaders, with CapsuleCollider as the type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_CapsuleCollider(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_CapsuleColliderWrap.Register(state);
            // The reference lookup uses typeof(UnityEngine.CapsuleCollider), the same Type that
            // Bind recorded for this entry in AddPreLoad.
            int metatable = state.GetMetaReference(typeof(UnityEngine.CapsuleCollider));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.Animation preload entry. It registers
    /// UnityEngine_AnimationWrap inside a reopened UnityEngine module when the entry is triggered.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_Animation(System.IntPtr L)
    {
        try
        {
            // Every loader resolves the LuaState from L, so the same loader works for whichever
            // state triggers it.
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.Animation));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.AnimationClip preload entry. It reopens UnityEngine,
    /// registers the AnimationClip wrapper, and closes with that type's metatable reference.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_AnimationClip(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationClipWrap.Register(state);
            // Looks up the metatable reference of AnimationClip once its wrapper has been
            // registered in this call.
            int metatable = state.GetMetaReference(typeof(UnityEngine.AnimationClip));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.AnimationState preload entry. It follows the same reopen,
    /// register and close steps as the other loaders.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_AnimationState(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationStateWrap.Register(state);
            // Looks up the metatable reference of AnimationState and hands it to EndPreModule,
            // which closes the module.
            int metatable = state.GetMetaReference(typeof(UnityEngine.AnimationState));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.SkinWeights preload entry. It registers
    /// UnityEngine_SkinWeightsWrap inside UnityEngine when triggered.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_SkinWeights(System.IntPtr L)
    {
        try
        {
            // The managed state is fetched from L again on each call rather than cached, so each
            // call works with the state that owns L.
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_SkinWeightsWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.SkinWeights));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.RenderTexture preload entry. It registers the RenderTexture
    /// wrapper into the reopened UnityEngine module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_RenderTexture(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_RenderTextureWrap.Register(state);
            // Looks up the metatable reference of RenderTexture after its Register call.
            int metatable = state.GetMetaReference(typeof(UnityEngine.RenderTexture));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
    /// <summary>
    /// The loader for the UnityEngine.Rigidbody preload entry, the last of the twelve entries Bind
    /// adds. It uses the same reopen, register and close steps.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_Rigidbody(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_RigidbodyWrap.Register(state);
            // The Rigidbody metatable reference is passed to EndPreModule, which closes the
            // module. The loader then returns the one value left on the stack.
            int metatable = state.GetMetaReference(typeof(UnityEngine.Rigidbody));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            // As in every loader, a failure during registration is routed through toluaL_exception
            // rather than escaping to the native caller.
            return LuaInterface.LuaDLL.toluaL_exception(L,  e);
        }
    }
}
