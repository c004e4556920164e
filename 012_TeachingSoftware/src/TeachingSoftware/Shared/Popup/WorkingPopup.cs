namespace TeachingSoftware.Shared.Popup {
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using Microsoft.AspNetCore.Components.Web;
	using TeachingSoftware.Properties;
	using TeachingSoftware.Shared.Layout;

	public class WorkingPopup : ComponentBase {
		private const string PopupStyle = "<style>\r\n\t/* ポップアップのレイアウト */\r\n\t.message-box-container {\r\n\tbackground-color: white;\r\n\tbox-shadow: 0 -2px 4px rgba(0, 0, 0, 0.2);\r\n\tborder: 1px solid gray;\r\n\tborder-radius: 8px;\r\n\tdisplay: flex;\r\n\tflex-wrap: wrap;\r\n\tflex-direction: column;\r\n\tjustify-content: center;\r\n\tjustify-items: center;\r\n\talign-items: center;\r\n\tmin-width: 40vw;\r\n\tmax-width: 70vw;\r\n\tmax-height: 80vh;\r\n\tmin-height: 12vh;\r\n\tpadding: 8px;\r\n\tgap: 8px;\r\n\tfont-size: 22px;\r\n\ttext-align: center;\r\n\t}\r\n\r\n\t/* ボタンのデザイン */\r\n\t.message-box-container button {\r\n\twidth: 80%;\r\n\t}\r\n\r\n\t/* ボタンの配置に関するレイアウト */\r\n\t.message-button-container {\r\n\tdisplay: flex;\r\n\tjustify-content: center;\r\n\tjustify-items: center;\r\n\talign-items: center;\r\n\tgap: 4px;\r\n\twidth: 100%;\r\n\t}\r\n\r\n\t/* ロード中アイコンのデザイン */\r\n\t.loader {\r\n\tborder: 2px solid #f3f3f3;\r\n\tborder-top: 2px solid #3498db;\r\n\tborder-radius: 50%;\r\n\twidth: 50px;\r\n\theight: 50px;\r\n\talign-self: center;\r\n\tanimation: loading-spin 0.5s linear infinite;\r\n\t}\r\n\r\n\t/* ロード完了後に表示する「成功」を示すアイコンのデザイン */\r\n\t.checkmark {\r\n\tbackground-color: white;\r\n\tcolor: green;\r\n\tborder: 2px solid #ccc;\r\n\tborder-radius: 50%;\r\n\twidth: 50px;\r\n\theight: 50px;\r\n\tfont-size: 30px;\r\n\talign-self: center;\r\n\ttext-align: center;\r\n\tuser-select: none;\r\n\talign-content: center;\r\n\t}\r\n\r\n\t/* 問合せ中に表示する「確認」を示すアイコンのデザイン */\r\n\t.questionmark {\r\n\tbackground-color: white;\r\n\tcolor: blue;\r\n\tborder: 2px solid #ccc;\r\n\tborder-radius: 50%;\r\n\twidth: 50px;\r\n\theight: 50px;\r\n\tfont-size: 30px;\r\n\talign-self: center;\r\n\ttext-align: center;\r\n\tuser-select: none;\r\n\talign-content: center;\r\n\t}\r\n\r\n\t/* ロード完了後に表示する「失敗」を示すアイコンのデザイン */\r\n\t.crossmark {\r\n\tbackground-color: white;\r\n\tcolor: red;\r\n\tborder: 2px solid #ccc;\r\n\tborder-radius: 50%;\r\n\twidth: 50px;\r\n\theight: 50px;\r\n\tfont-size: 24px;\r\n\talign-self: center;\r\n\ttext-align: center;\r\n\tuser-select: none;\r\n\talign-content: center;\r\n\t}\r\n\r\n\t/* ロードアイコンのアニメーション */\r\n\t@keyframes loading-spin {\r\n\t0% {\r\n\ttransform: rotate(0deg);\r\n\t}\r\n\r\n\t100% {\r\n\ttransform: rotate(360deg);\r\n\t}\r\n\t}\r\n</style>";

		[Parameter]
		public bool IsWorking { get; set; } = false;

		[Parameter]
		public bool IsQuestion { get; set; } = false;

		[Parameter]
		public bool IsSuccessful { get; set; } = false;

		[Parameter]
		public bool IsVisible { get; set; } = false;

		[Parameter]
		public bool IsCancelVisible { get; set; } = false;

		[Parameter]
		public bool IsOkVisible { get; set; }

		[Parameter]
		public string StatusMessage { get; set; } = ResourceJapanese.Processing;
		private string _messageBase = string.Empty;
		private int _questionCount = 0;

		/// <summary>
		/// These are plain properties rather than parameters, so the caller must assign them on the
		/// component reference; an unset one means the button does nothing.
		/// </summary>
		public Action? OnOkButtonPushed { get; set; }
		public Action? OnCancelButtonPushed { get; set; }
		public Action? OnYesButtonPushed { get; set; }
		public Action? OnNoButtonPushed { get; set; }

		private bool IsOkButtonDisabled {
			get {
				return IsWorking;
			}
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<Overlay>(0);
			builder.AddComponentParameter(1, "DisplayState", IsVisible);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildMessageBox);
			builder.CloseComponent();
			// Sequence numbers 30 and 31 continue after the 0 to 29 range used by the overlay and
			// its content, keeping every frame number distinct.
			builder.AddMarkupContent(30, "\r\n\r\n");
			builder.AddMarkupContent(31, PopupStyle);
		}

		private void BuildMessageBox(RenderTreeBuilder builder) {
			builder.OpenElement(3, "div");
			builder.AddAttribute(4, "class", "message-box-container text-newline");

			// The question mark takes priority over every other icon, so a question asked while
			// work runs hides the spinner until Yes or No is pressed.
			if(IsQuestion) {
				builder.AddMarkupContent(5, "<div class=\"questionmark\">❓</div>");
			} else if(IsWorking) {
				builder.AddMarkupContent(6, "<div class=\"loader\"></div>");
			} else if(IsSuccessful) {
				builder.AddMarkupContent(7, "<div class=\"checkmark\">✔</div>");
			} else {
				builder.AddMarkupContent(8, "<div class=\"crossmark\">❌</div>");
			}

			// StatusMessage is emitted as raw markup, not encoded text, so any HTML in it is
			// rendered as-is.
			builder.AddContent(9, (MarkupString)StatusMessage);

			if(IsQuestion) {
				builder.OpenElement(10, "div");
				builder.AddAttribute(11, "class", "message-button-container");

				builder.OpenElement(12, "button");
				builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnNoButtonPushEventHandler));
				builder.AddContent(14, ResourceJapanese.No);
				builder.CloseElement();

				builder.AddMarkupContent(15, "\r\n\t\t\t\t");

				builder.OpenElement(16, "button");
				builder.AddAttribute(17, "class", "button-primary");
				builder.AddAttribute(18, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnYesButtonPushEventHandler));
				builder.AddContent(19, ResourceJapanese.Yes);
				builder.CloseElement();

				builder.CloseElement();
			} else {
				builder.OpenElement(20, "div");
				builder.AddAttribute(21, "class", "message-button-container");

				if(IsCancelVisible) {
					builder.OpenElement(22, "button");
					builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancelButtonPushEventHandler));
					builder.AddContent(24, ResourceJapanese.Cancel);
					builder.CloseElement();
				}

				builder.OpenElement(25, "button");
				builder.AddAttribute(26, "class", "button-primary");
				builder.AddAttribute(27, "disabled", IsOkButtonDisabled);
				builder.AddAttribute(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnOkButtonPushEventHandler));
				builder.AddContent(29, ResourceJapanese.Ok);
				builder.CloseElement();

				builder.CloseElement();
			}

			builder.CloseElement();
		}

		private void OnOkButtonPushEventHandler(MouseEventArgs e) {
			// Repeats the disabled check on the server, since a click can still arrive from a
			// stale render after IsWorking turned true.
			if(IsOkButtonDisabled) { return; }

			this.OnOkButtonPushed?.Invoke();
		}

		private void OnCancelButtonPushEventHandler(MouseEventArgs e) {
			// Cancel is blocked by the same rule as OK, so while IsWorking is true neither button
			// reaches the caller even if the disabled attribute is bypassed.
			if(IsOkButtonDisabled) { return; }

			this.OnCancelButtonPushed?.Invoke();
		}

		private void OnYesButtonPushEventHandler( MouseEventArgs e ) {
			AnswerQuestion(this.OnYesButtonPushed);
		}

		private void OnNoButtonPushEventHandler( MouseEventArgs e ) {
			AnswerQuestion(this.OnNoButtonPushed);
		}

		private void AnswerQuestion( Action? onAnswered ) {
			// Ignores a Yes or No that arrives after the question was already answered, so the
			// callback fires at most once per question.
			if(!IsQuestion) { return; }

			// The caller's handler runs before the question state is cleared, so it still sees
			// IsQuestion as true and the question text in StatusMessage.
			int questionCount = _questionCount;
			string messageBase = _messageBase;
			onAnswered?.Invoke();

			if(questionCount != _questionCount) {
				_messageBase = messageBase;
				InvokeAsync(StateHasChanged);
				return;
			}

			IsQuestion = false;
			// Restores the message saved by SwitchMessageWorkingToQuestion; if no question was
			// ever asked, this is an empty string.
			StatusMessage = _messageBase;

			InvokeAsync(StateHasChanged);
		}

		/// <summary>
		/// Every call resets the box to the working state with the spinner and a disabled OK
		/// button; a null or empty message falls back to the processing text.
		/// </summary>
		public void ShowPopup(string? message = null) {

			if(string.IsNullOrEmpty(message)) {
				message = ResourceJapanese.Processing;
			}

			StatusMessage = message;
			IsSuccessful = false;
			IsWorking = true;
			IsVisible = true;

			// InvokeAsync lets these methods be called from outside the renderer's synchronization
			// context, for example from a background task.
			InvokeAsync(StateHasChanged);
		}

		public void HidePopup() {
			IsVisible = false;
			InvokeAsync(StateHasChanged);
		}

		/// <summary>
		/// キャンセルボタンの表示状態を切り替える
		/// </summary>
		/// <param name="isCancelButton"></param>
		public void SetCancelButtonVisible(bool isCancelButton) {
			this.IsCancelVisible = isCancelButton;
			InvokeAsync(StateHasChanged);
		}

		/// <summary>
		/// ロードスピナーやメッセージの状態を切り替える
		/// </summary>
		/// <param name="isWorking"></param>
		/// <param name="isComplete"></param>
		/// <param name="message"></param>
		public void SetStatus(bool isWorking, bool isComplete, string? message = null) {
			// isComplete only picks between the check mark and the cross once isWorking is false;
			// while working the spinner wins.
			this.IsWorking = isWorking;
			this.IsSuccessful = isComplete;

			if(!string.IsNullOrEmpty(message)) {
				StatusMessage = message;
			}

			InvokeAsync(StateHasChanged);
		}

		public void SwitchMessageWorkingToQuestion(string messageQuestion) {

			// The current message is saved before switching so Yes or No can put it back; asking
			// twice in a row saves the first question as the base.
			_messageBase = StatusMessage;
			// With a null or empty question the current message stays, so the question is asked
			// under the earlier text.
			if(!string.IsNullOrEmpty(messageQuestion)) {
				StatusMessage = messageQuestion;
			}

			IsQuestion = true;
			_questionCount++;

			InvokeAsync(StateHasChanged);
		}
	}
}
