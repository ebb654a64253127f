// Stand-in for MvvmCross 7 (MvvmCross): the static entry point that holds the current IoC container.
using System;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        private static IMvxIoCProvider _ioCProvider;

        /// <summary>
        /// The container of the running app. MvxSetup.InitializePrimary puts a fresh one here, so a new setup
        /// replaces everything registered before.
        /// </summary>
        public static IMvxIoCProvider IoCProvider
        {
            get => _ioCProvider ?? throw new InvalidOperationException("MvvmCross is not set up: run an MvxSetup's Initialize() first.");
            internal set => _ioCProvider = value;
        }
    }
}
