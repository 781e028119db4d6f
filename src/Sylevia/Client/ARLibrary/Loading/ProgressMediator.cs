/*
 * Connects loading signals to ProgressView. Progress percentages go to SetProgress, and a loading
 * state with its text goes to SetState. Listeners are added in OnRegister before view.Init and
 * removed in OnRemove, so the view gets no signal calls after the mediator is removed.
 */
using Sylevia.Client.ARLibrary.Common;
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
	public class ProgressMediator:Mediator
	{
        [Inject]
		public UpdateProgressSignal updateProgress {get;set;}
        [Inject]
		public ProgressView view {get;set;}
        [Inject]
		public StartDownloadSignal startDownloadSignal {get;set;}
        [Inject]
		public ShowHintTextSignal showHintTextSignal{ get; set; }

        public override void OnRegister()
        {
            updateProgress.AddListener(OnUpdateProgress);
			showHintTextSignal.AddListener (OnShowText);
            view.Init();
        }

		public override void OnRemove()
		{
            updateProgress.RemoveListener(OnUpdateProgress);
			showHintTextSignal.RemoveListener (OnShowText);
		}

		void OnShowText(GlobalDefinition.StateInLoadingScene state, string text)
		{
			view.SetState (state, text);
		}

        void OnUpdateProgress(float percent)
        {
            view.SetProgress(percent);
        }
	}
}
