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
        public System.Drawing.Color? MessageTextColor { get; set; }
        public TimeSpan Duration { get; set; } = DefaultDuration;
        public ToastAction Action { get; set; }

        public ToastConfig(string message)
        {
            Message = message;
        }
    }
}
