/*
 * Shows the loading scene's state text and a fill-bar progress. SetState prefers the caller's text
 * and falls back to a fixed hint for each state. SetProgress drives both the bar fill and a
 * rounded percent label. Init must run first, since it finds the three controls and resets the bar
 * to 0%.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.Loading
{
    /// <summary>
    /// The loading scene's hint and progress bar: a state shows its own hint unless a text comes
    /// with it, and the progress (0-1) fills the bar and shows as a percent.
    /// </summary>
    public class ProgressView : View
    {
        private Text stateText;
        private Image progressBar;
        private Text progressText;

        internal void Init()
        {
            stateText = transform.Find("StateText").GetComponent<Text>();
            progressBar = transform.Find("ProgressBar").GetComponent<Image>();
            progressText = transform.Find("ProgressText").GetComponent<Text>();
            SetProgress(0f);
        }

        public void SetState(GlobalDefinition.StateInLoadingScene state, string text)
        {
            // A null or empty text selects the default for the state. A state with no case leaves
            // the text as it was passed, so the label is set to that empty value.
            if (string.IsNullOrEmpty(text))
            {
                switch (state)
                {
                    case GlobalDefinition.StateInLoadingScene.PREPARE_TO_DOWNLOAD:
                        text = "正在获取书籍信息...";
                        break;
                    case GlobalDefinition.StateInLoadingScene.DOWNLOADING_BOOK_DATA:
                        text = "正在下载书籍数据，请稍候...";
                        break;
                    case GlobalDefinition.StateInLoadingScene.UNZIP_BOOK_DOWNLOAD_DATA:
                        text = "正在解压书籍数据...";
                        break;
                    case GlobalDefinition.StateInLoadingScene.PREPARE_TO_HOT_UPDATE:
                        text = "正在检查数据更新...";
                        break;
                    case GlobalDefinition.StateInLoadingScene.HOT_UPDATING_BOOK_DATA:
                        text = "正在下载更新，请稍候...";
                        break;
                    case GlobalDefinition.StateInLoadingScene.LOADING_AR_SCENE:
                        text = "正在进入AR场景...";
                        break;
                }
            }
            stateText.text = text;
        }

        public void SetProgress(float percent)
        {
            progressBar.fillAmount = percent;
            // Expects a value from 0 to 1. For example, 0.456 fills 45.6% of the bar and the label
            // shows 46%.
            progressText.text = Mathf.RoundToInt(percent * 100) + "%";
        }
    }
}
