using System;
using UnityEngine.Events;

namespace Sylevia.Client.ARLibrary.Common
{
	/// <summary>
	/// Plain data holder; which fields are used depends on type.
	/// </summary>
	public class DialogModel
	{
		/// <summary>
		/// Only the first two values are pinned; later ones follow declaration order, so inserting
		/// a value shifts them.
		/// </summary>
		public enum DialogType
		{
			NORMAL = 0, 		//没有输入框的弹窗
			NORMAL_INPUT = 1,	//只有一个输入框提示的弹窗
			SINGLE_BUTTON,		//只有一个按钮的提示信息
			AUTH_CODE_INPUT,	//请输入授权码的界面
			UPDATE, 			//强制更新弹窗
			BOOK_DETAIL,		//查看书籍详细信息弹窗
		}

		public DialogType type { get; set; } 		//对话框的类型
		public bool canIgnore { get; set; }  		//可以点击弹窗外的地方使弹窗关闭
		public bool autoDestroy { get; set; }  		//是否在窗口关闭后销毁窗口
		public string title { get; set; }    		//标题
		public string content { get; set; }  		//内容
		public string leftButtonText { get; set; } 	//左按钮
		public string rightButtonText { get; set; } //右按钮
		public UnityAction leftButtonCallback { get; set; } //左按钮回调
		public UnityAction rightButtonCallback { get; set; } //右按钮回调
		public Action<string> inputDialogCallback{ get; set; } //输入提示框回调
		public string inputHintText{ get; set; } //输入提示框提示信息
		public string inputText{ get; set; } //输入框的文字
		public string author{ get; set; } //书籍作者
		public string pulisher{ get; set; } //出版社
	}
}
