// Stand-in for Acr.UserDialogs (IUserDialogs, UserDialogs.Instance): the dialogs the app asks for are kept, so whoever plays the user can answer them.
using System;
using System.Collections.Generic;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        IDisposable Alert(AlertConfig config);
        IDisposable Confirm(ConfirmConfig config);
        IDisposable ActionSheet(ActionSheetConfig config);
        IDisposable Toast(ToastConfig config);
        IDisposable Prompt(PromptConfig config);
        IDisposable DatePrompt(DatePromptConfig config);
        IDisposable TimePrompt(TimePromptConfig config);
        IDisposable Login(LoginConfig config);
        void ShowLoading(string title = null, MaskType? maskType = null);
        void HideLoading();
    }

    public enum MaskType
    {
        None,
        Clear,
        Black,
        Gradient
    }

    public static class UserDialogs
    {
        static IUserDialogs _instance;

        /// <summary>
        /// Until a platform sets its own, the dialogs go to a UserDialogsImpl that keeps them.
        /// </summary>
        public static IUserDialogs Instance
        {
            get => _instance ?? (_instance = new UserDialogsImpl());
            set => _instance = value;
        }

        /// <summary>
        /// Android's part (AcrUserDialogs.Droid, which this assembly cannot name) starts following the application's
        /// activities, so dialogs can find the top one.
        /// </summary>
        public static void Init(object application)
        {
            var callbacks = Type.GetType("Acr.UserDialogs.Infrastructure.ActivityLifecycleCallbacks, AcrUserDialogs.Droid", true);
            callbacks.GetMethod("Register").Invoke(null, new[] { application });
        }
    }

    /// <summary>
    /// Keeps every dialog that is shown, in order, and the loading state; the user answers through the configs' actions.
    /// </summary>
    public class UserDialogsImpl : IUserDialogs
    {
        readonly List<object> _shown = new List<object>();

        public IReadOnlyList<object> Shown
        {
            get
            {
                lock (_shown)
                {
                    return _shown.ToArray();
                }
            }
        }

        public string LoadingTitle { get; private set; }

        public bool IsLoading { get; private set; }

        public virtual IDisposable Alert(AlertConfig config) => Keep(config);

        public virtual IDisposable Confirm(ConfirmConfig config) => Keep(config);

        public virtual IDisposable ActionSheet(ActionSheetConfig config) => Keep(config);

        public virtual IDisposable Toast(ToastConfig config) => Keep(config);

        public virtual IDisposable Prompt(PromptConfig config) => Keep(config);

        public virtual IDisposable DatePrompt(DatePromptConfig config) => Keep(config);

        public virtual IDisposable TimePrompt(TimePromptConfig config) => Keep(config);

        public virtual IDisposable Login(LoginConfig config) => Keep(config);

        public virtual void ShowLoading(string title = null, MaskType? maskType = null)
        {
            LoadingTitle = title;
            IsLoading = true;
        }

        public virtual void HideLoading()
        {
            IsLoading = false;
        }

        IDisposable Keep(object config)
        {
            lock (_shown)
            {
                _shown.Add(config);
            }
            return new Closer(() =>
            {
                lock (_shown)
                {
                    _shown.Remove(config);
                }
            });
        }

        class Closer : IDisposable
        {
            Action _close;

            public Closer(Action close)
            {
                _close = close;
            }

            public void Dispose()
            {
                _close?.Invoke();
                _close = null;
            }
        }
    }
}
