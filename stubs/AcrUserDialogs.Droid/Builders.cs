// Stand-in for Acr.UserDialogs' Android dialog builders (Acr.UserDialogs.Builders): each builds a plain dialog of a
// title, the config's fields and its buttons; a button runs the config's action with what the dialog holds.
using System;
using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using Android.Widget;
using AndroidX.AppCompat.App;

namespace Acr.UserDialogs.Builders
{
    public class ActionSheetBuilder
    {
        public Dialog Build(AppCompatActivity activity, ActionSheetConfig config)
        {
            var dialog = new Dialog(activity);
            var layout = DialogLayout.Create(activity, config.Title, config.Message);
            foreach (var option in config.Options)
            {
                DialogLayout.AddButton(layout, option.Text, () => Choose(dialog, option));
            }
            if (config.Destructive != null)
            {
                DialogLayout.AddButton(layout, config.Destructive.Text, () => Choose(dialog, config.Destructive));
            }
            if (config.Cancel != null)
            {
                DialogLayout.AddButton(layout, config.Cancel.Text, () => dialog.Cancel());
            }
            dialog.SetContentView(layout);
            return dialog;
        }

        private static void Choose(Dialog dialog, ActionSheetOption option)
        {
            dialog.Dismiss();
            option.Action?.Invoke();
        }
    }

    public class PromptBuilder
    {
        /// <summary>
        /// The id of the prompt's text field.
        /// </summary>
        public const int TextFieldId = int.MaxValue;

        public Dialog Build(AppCompatActivity activity, PromptConfig config)
        {
            var dialog = new Dialog(activity);
            var layout = DialogLayout.Create(activity, config.Title, config.Message);
            // Placeholder is ignored in this stub; Acr.UserDialogs sets it as the field's hint.
            var text = new EditText(activity) { Id = TextFieldId, Text = config.Text ?? string.Empty };
            layout.AddView(text);
            DialogLayout.AddButton(layout, config.OkText, () => Answer(dialog, config, true, text.Text));
            if (config.IsCancellable)
            {
                DialogLayout.AddButton(layout, config.CancelText, () => Answer(dialog, config, false, text.Text));
            }
            dialog.SetContentView(layout);
            dialog.CurrentFocus = text;
            return dialog;
        }

        private static void Answer(Dialog dialog, PromptConfig config, bool ok, string text)
        {
            dialog.Dismiss();
            config.OnAction?.Invoke(new PromptResult(ok, text));
        }
    }

    public class LoginBuilder
    {
        public Dialog Build(AppCompatActivity activity, LoginConfig config)
        {
            var dialog = new Dialog(activity);
            var layout = DialogLayout.Create(activity, config.Title, config.Message);
            var login = new EditText(activity) { Text = config.LoginValue ?? string.Empty };
            // A plain text field in this stub, showing what is typed; the library's login dialog
            // masks it as a password field.
            var password = new EditText(activity);
            layout.AddView(login);
            layout.AddView(password);
            DialogLayout.AddButton(layout, config.OkText, () => Answer(dialog, config, true, login.Text, password.Text));
            DialogLayout.AddButton(layout, config.CancelText, () => Answer(dialog, config, false, login.Text, password.Text));
            dialog.SetContentView(layout);
            return dialog;
        }

        private static void Answer(Dialog dialog, LoginConfig config, bool ok, string login, string password)
        {
            dialog.Dismiss();
            config.OnAction?.Invoke(new LoginResult(ok, login, password));
        }
    }

    public static class DatePromptBuilder
    {
        /// <summary>
        /// The picker is a field holding the config's date (today when it has none) as yyyy-MM-dd; OK answers with
        /// the date in the field (a text that is no such date leaves the dialog open), cancel answers not-OK.
        /// </summary>
        public static Dialog Build(AppCompatActivity activity, DatePromptConfig config)
        {
            var dialog = new Dialog(activity);
            var layout = DialogLayout.Create(activity, config.Title, null);
            // In this stub the date is typed into a text field; the library lets the user pick it
            // in a date picker dialog.
            var field = new EditText(activity) { Id = IdOf(activity, "datePrompt_date"), Text = (config.SelectedDate ?? DateTime.Today).ToString("yyyy-MM-dd") };
            layout.AddView(field);
            DialogLayout.AddButton(layout, config.OkText, () =>
            {
                if (DateTime.TryParseExact(field.Text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                {
                    Answer(dialog, config, true, date);
                }
            }).Id = IdOf(activity, "datePrompt_ok");
            if (config.IsCancellable)
            {
                DialogLayout.AddButton(layout, config.CancelText, () => Answer(dialog, config, false, DateTime.MinValue)).Id = IdOf(activity, "datePrompt_cancel");
            }
            dialog.SetContentView(layout);
            dialog.CurrentFocus = field;
            return dialog;
        }

        /// <summary>
        /// The library's ids are the app's once its resources are merged into the app's.
        /// </summary>
        private static int IdOf(AppCompatActivity activity, string name)
        {
            return activity.Resources.GetIdentifier(name, "id", activity.PackageName);
        }

        private static void Answer(Dialog dialog, DatePromptConfig config, bool ok, DateTime date)
        {
            dialog.Dismiss();
            config.OnAction?.Invoke(new DatePromptResult(ok, date));
        }
    }

    public static class TimePromptBuilder
    {
        /// <summary>
        /// The picker offers the config's time (now when it has none); OK answers with it.
        /// </summary>
        public static Dialog Build(AppCompatActivity activity, TimePromptConfig config)
        {
            var dialog = new Dialog(activity);
            var time = config.SelectedTime ?? DateTime.Now.TimeOfDay;
            // This stub only shows the time as text and offers no cancel button, whatever
            // IsCancellable says; the library lets the user pick a time in a time picker dialog.
            var layout = DialogLayout.Create(activity, config.Title, time.ToString(@"hh\:mm"));
            DialogLayout.AddButton(layout, config.OkText, () =>
            {
                dialog.Dismiss();
                config.OnAction?.Invoke(new TimePromptResult(true, time));
            });
            dialog.SetContentView(layout);
            return dialog;
        }
    }

    internal static class DialogLayout
    {
        internal static LinearLayout Create(AppCompatActivity activity, string title, string message)
        {
            var layout = new LinearLayout(activity) { Orientation = Orientation.Vertical };
            if (!string.IsNullOrEmpty(title))
            {
                layout.AddView(new TextView(activity) { Text = title });
            }
            if (!string.IsNullOrEmpty(message))
            {
                layout.AddView(new TextView(activity) { Text = message });
            }
            return layout;
        }

        internal static Button AddButton(LinearLayout layout, string text, Action onClick)
        {
            var button = new Button(layout.Context) { Text = text };
            button.Click += (s, e) => onClick();
            layout.AddView(button);
            return button;
        }
    }
}
