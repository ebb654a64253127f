// Stand-in for Acr.UserDialogs (the dialog configs): plain settings objects the app fills in.
using System;
using System.Collections.Generic;

namespace Acr.UserDialogs
{
    public class AlertConfig
    {
        public static string DefaultOkText { get; set; } = "Ok";

        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = DefaultOkText;
        public Action OnAction { get; set; }
    }

    public class ConfirmConfig
    {
        public static string DefaultOkText { get; set; } = "Ok";
        public static string DefaultCancelText { get; set; } = "Cancel";

        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = DefaultOkText;
        public string CancelText { get; set; } = DefaultCancelText;
        public Action<bool> OnAction { get; set; }
    }

    public class ActionSheetOption
    {
        public string Text { get; set; }
        public Action Action { get; set; }
        public string ItemIcon { get; set; }

        public ActionSheetOption(string text, Action action = null, string itemIcon = null)
        {
            Text = text;
            Action = action;
            ItemIcon = itemIcon;
        }
    }

    public class ActionSheetConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public IList<ActionSheetOption> Options { get; set; } = new List<ActionSheetOption>();
        public ActionSheetOption Cancel { get; set; }
        public ActionSheetOption Destructive { get; set; }
    }

    public enum ToastPosition
    {
        Bottom,
        Top
    }

    public class ToastAction
    {
        public string Text { get; set; }
        public Action Action { get; set; }
    }

    public class ToastConfig
    {
        public static TimeSpan DefaultDuration { get; set; } = TimeSpan.FromSeconds(2.5);

        public string Message { get; set; }
        public ToastPosition Position { get; set; }
        public System.Drawing.Color? BackgroundColor { get; set; }
        public TimeSpan Duration { get; set; } = DefaultDuration;
        public ToastAction Action { get; set; }

        public ToastConfig(string message)
        {
            Message = message;
        }
    }
}

namespace Acr.UserDialogs
{
    public class PromptConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Text { get; set; }
        public string Placeholder { get; set; }
        /// <summary>
        /// Takes its defaults from AlertConfig's and ConfirmConfig's statics in this stub, so
        /// changing those changes new prompts too; the library's PromptConfig keeps DefaultOkText
        /// and DefaultCancelText of its own.
        /// </summary>
        public string OkText { get; set; } = AlertConfig.DefaultOkText;
        public string CancelText { get; set; } = ConfirmConfig.DefaultCancelText;
        public bool IsCancellable { get; set; } = true;
        public Action<PromptResult> OnAction { get; set; }
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string text)
        {
            Ok = ok;
            Text = text;
        }

        public bool Ok { get; }
        public string Text { get; }
        public string Value => Text;
    }

    public class DatePromptConfig
    {
        public string Title { get; set; }
        public string OkText { get; set; } = AlertConfig.DefaultOkText;
        public string CancelText { get; set; } = ConfirmConfig.DefaultCancelText;
        public DateTime? SelectedDate { get; set; }
        public bool IsCancellable { get; set; } = true;
        public Action<DatePromptResult> OnAction { get; set; }
    }

    public class DatePromptResult
    {
        public DatePromptResult(bool ok, DateTime selectedDate)
        {
            Ok = ok;
            SelectedDate = selectedDate;
        }

        public bool Ok { get; }
        public DateTime SelectedDate { get; }
        public DateTime Value => SelectedDate;
    }

    public class TimePromptConfig
    {
        public string Title { get; set; }
        public string OkText { get; set; } = AlertConfig.DefaultOkText;
        public string CancelText { get; set; } = ConfirmConfig.DefaultCancelText;
        public TimeSpan? SelectedTime { get; set; }
        public bool IsCancellable { get; set; } = true;
        public Action<TimePromptResult> OnAction { get; set; }
    }

    public class TimePromptResult
    {
        public TimePromptResult(bool ok, TimeSpan selectedTime)
        {
            Ok = ok;
            SelectedTime = selectedTime;
        }

        public bool Ok { get; }
        public TimeSpan SelectedTime { get; }
        public TimeSpan Value => SelectedTime;
    }

    public class LoginConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string LoginValue { get; set; }
        public string OkText { get; set; } = AlertConfig.DefaultOkText;
        public string CancelText { get; set; } = ConfirmConfig.DefaultCancelText;
        public Action<LoginResult> OnAction { get; set; }
    }

    public class LoginResult
    {
        public LoginResult(bool ok, string loginText, string password)
        {
            Ok = ok;
            LoginText = loginText;
            Password = password;
        }

        public bool Ok { get; }
        public string LoginText { get; }
        public string Password { get; }
    }
}
