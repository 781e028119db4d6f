/*
 * Shows the loading-AR hint, then, from a coroutine on LoadingRoot, dispatches the signal that
 * loads the AR scene and destroys the loading scene.
 */
using System.Collections;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Main;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class GotoARSceneCommand: strange.extensions.command.impl.Command
    {
        [Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        [Inject]
        public ShowHintTextSignal showHintTextSignal { get; set; }
        
        [Inject]
        public LoadARAndDestroyLoadingSignal loadARAndDestroyLoadingSignal { get; set; }
        
        public override void Execute()
        {
            showHintTextSignal.Dispatch(GlobalDefinition.StateInLoadingScene.LOADING_AR_SCENE, "");
            contextView.GetComponent<LoadingRoot>().StartCoroutine(Start());
        }

        IEnumerator Start()
        {
            // Waiting for the end of the frame lets the frame that shows the new hint finish
            // before the load is triggered.
            yield return new WaitForEndOfFrame();

            loadARAndDestroyLoadingSignal.Dispatch();
        }
    }
}
