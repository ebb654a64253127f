using Acr.UserDialogs;
using CyteRel.Core.Constants;
using Plugin.CloudFirestore;
using MvvmCross;
using System;
using System.Collections.Generic;
using CyteRel.Core.Custom;
using Xamarin.Essentials;
using Drawing = System.Drawing;

namespace CyteRel.Core
{
	/// <summary>
	/// Thin wrappers around Acr.UserDialogs that build confirm, alert, action sheet, toast and
	/// loading configs with the app's fixed titles and texts, then show them through
	/// UserDialogs.Instance. Callbacks passed in are attached to the config, and the dialog library
	/// runs them when the user responds.
	/// </summary>
	public static class Dialogs
	{
		/// <summary>
		/// Uses the app's DestructiveConfirmConfig so a confirm can be flagged destructive.
		/// okAction receives the user's choice as a bool.
		/// </summary>
		public static void ShowConfirmMessage(string title, string message, string okTitle, Action<bool> okAction, string cancelTitle = null, bool isDestructive = false)
		{
			var config = new Custom.Dialogs.DestructiveConfirmConfig
			{
				Title = title,
				Message = message,
				OkText = okTitle,
				OnAction = okAction,
				IsDestructive = isDestructive
			};

			// The cancel text is overridden only when one is given; otherwise the config keeps its
			// default.
			if (cancelTitle != null)
				config.CancelText = cancelTitle;

			UserDialogs.Instance.Confirm(config);
		}

		public static void ShowMessage(string title, string message, string okTitle = null, Action okAction = null)
		{
			var config = new AlertConfig();
			config.Title = title;
			config.Message = message;
			config.OkText = okTitle ?? "Ok";

			if (okAction != null)
				config.OnAction = okAction;

			UserDialogs.Instance.Alert(config);
		}

		/// <summary>
		/// Only the exception message is shown, under the generic error title; the stack trace is
		/// not shown.
		/// </summary>
		public static void Exception(Exception ex)
		{
			Error(ex.Message);
		}

		//default alert dialog
		public static void Error(string message, Action action = null)
		{
			var config = new AlertConfig();
			config.Title = "Something went wrong";
			config.Message = message;
			config.OnAction = action;

			UserDialogs.Instance.Alert(config);
		}

		public static void NoNetwork()
		{
			var config = new AlertConfig();
			config.Title = "No network connection";
			config.Message = "You don't have an active internet connection, the app might not work as expected";
			UserDialogs.Instance.Alert(config);
		}

		public static void PasswordResetConfirmation(Action action)
		{
			var config = new AlertConfig();
			config.Title = "Email sent";
			config.Message = "You should receive the instructions soon!";
			config.OkText = "Perfect, thanks";
			config.OnAction = action;
			UserDialogs.Instance.Alert(config);
		}

		/// <summary>
		/// The confirm title holds the question, and the answer text becomes the message body.
		/// </summary>
		public static void ShowAnswerConfirmationAlert(Action<bool> action, string answer)
		{
			Dialogs.ShowConfirmMessage("Are you sure you want to submit this as an answer?",
                answer, "Yes, submit answer", action, "cancel", false);
		}

		public static void ShowActionSheet(List<ActionSheetOption> options, string title = null, string message = null)
		{
			var config = new ActionSheetConfig
			{
				Title = title,
				Message = message
			};

			foreach (var option in options)
			{
				config.Options.Add(option);
			}

			// A Cancel option is always appended after the caller's options, so the caller's list
			// needs no cancel entry.
			config.Cancel = new ActionSheetOption("Cancel");

			UserDialogs.Instance.ActionSheet(config);
		}

        public static void ShowSuccessToast(bool success, string message, float duration = 2f, Action action = null, string actionText = null)
        {
            // The success flag only picks the background color: BtnCorrect for true, BtnIncorrect
            // for false.
            var backgroundColor = success ? Colors.BtnCorrect : Colors.BtnIncorrect;

            var config = new ToastConfig(message)
            {
                Position = ToastPosition.Top,
                BackgroundColor = backgroundColor,
                Duration = TimeSpan.FromSeconds(duration),
            };
            // An action button is added only when both the callback and its label are given;
            // either one alone is ignored.
            if (action != null && actionText != null)
            {
                config.Action = new ToastAction() { Action = action, Text = actionText };

            }
            UserDialogs.Instance.Toast(config);
        }

        /// <summary>
        /// Dispatched to the main thread so this can be called from background work; the call
        /// returns before the dialog appears.
        /// </summary>
        public static void ShowLoading(string title)
        {
            MainThread.BeginInvokeOnMainThread(() => UserDialogs.Instance.ShowLoading(title));
        }

        public static void HideLoading()
        {
            MainThread.BeginInvokeOnMainThread(() => UserDialogs.Instance.HideLoading());
        }

    }
}
