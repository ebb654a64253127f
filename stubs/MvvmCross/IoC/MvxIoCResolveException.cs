// Stand-in for MvvmCross 7 (MvvmCross.IoC): the error raised when a type cannot be resolved or constructed.
using System;

namespace MvvmCross.IoC
{
    public class MvxIoCResolveException : Exception
    {
        public MvxIoCResolveException(string message) : base(message)
        {
        }

        public MvxIoCResolveException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
