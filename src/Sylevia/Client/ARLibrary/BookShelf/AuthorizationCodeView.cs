/*
 * Holds the authorization-code screen's widgets and reads the book ID and code from the first two
 * simple input fields. A caller may set bookModel before Init runs, and Init uses it to choose the
 * guide text. The view takes part in ViewManager's view stack and frees unused assets when it is
 * destroyed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class AuthorizationCodeView : strange.extensions.mediation.impl.View, ViewManager.IBraberoView {
        [HideInInspector]
        public BookModel bookModel;

        public Text guideText;

		public Transform authorizationPanel;

		public Button backButton;
		public Button submitButton;
		public Button tryButton;
		public Button helpButton;

		public InputField[] inputFields;
		public InputField[] simpleInputFields;

        internal void Init()
        {
            // Adds a listener on each call, so calling Init twice would open the help URL twice
            // per click.
            helpButton.onClick.AddListener(() => { Application.OpenURL(GlobalDefinition.HELP_URL); });
            // With a model set, the prompt names that book; with none, it asks generically for a
            // book to add.
            if (bookModel != null)
            {
                guideText.text = "请输入《" + bookModel.bookName + "》的授权码：";
            }
            else
            {
                guideText.text = "请输入要添加图书的授权码：";
            }
        }

        /// <summary>
        /// Index 0 holds the ID and index 1 holds the code, so simpleInputFields needs at least two
        /// entries.
        /// </summary>
        internal string GetBookID(){
			return this.simpleInputFields[0].text;
		}

		internal string GetAuthorizationCode(){
			return this.simpleInputFields[1].text;
		}

		#region BraberoView
		public GameObject GetGameObject(){
			return this.gameObject;
		}

		public bool TriggerTopDestroy(){
			return true;
		}

		public void OnShow(){}

		public void OnHide(){}
		#endregion

		/// <summary>
		/// After base cleanup, this unloads unused assets and forces a garbage collection to free
		/// the screen's memory.
		/// </summary>
		protected override void OnDestroy(){
			base.OnDestroy ();
			Resources.UnloadUnusedAssets ();
			GC.Collect ();
		}

	}

}
