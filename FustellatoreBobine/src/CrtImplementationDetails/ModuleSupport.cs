/*
 * Defines the exception types raised when a C++ module fails to load, plus a single stack of
 * handlers that runs when the application domain unloads or the process exits.
 * ModuleLoadExceptionHandlerException carries a second exception beside InnerException, stores it
 * under the key "NestedException" when serialized, and prints both in ToString. The static
 * constructor of ModuleUninitializer creates the lock and the one instance, and the instance
 * constructor subscribes SingletonDomainUnload to both events. AddHandler pushes handlers under
 * that lock and SingletonDomainUnload invokes them under the same lock, so the most recently added
 * handler runs first.
 */
namespace CrtImplementationDetails
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Security.Permissions;
    using System.Security.Policy;
    using System.Threading;

    /// <summary>
    /// Inside this namespace the bare name Exception resolves to this class, which is why the other
    /// types here write System.Exception in full.
    /// </summary>
    [Serializable]
    internal class Exception : System.Exception
    {
        public Exception(string message) : base(message) {}

        public Exception(string message, System.Exception innerException) : base(message, innerException) {}

        protected Exception(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }

    [Serializable]
    internal class ModuleLoadException : System.Exception
    {
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        public ModuleLoadException(string message) : base(message) {}

        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) {}

        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }

    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// The placeholders are filled by ToString: {0} the runtime type, {1} the message, {2} the
        /// primary (inner) exception text and {3} the nested exception text.
        /// </summary>
        const string formatString = "\n{0}: {1}\n" +
                                    "--- Start of primary exception ---\n" +
                                    "{2}\n" +
                                    "--- End of primary exception ---\n" +
                                    "\n" +
                                    "--- Start of nested exception ---\n" +
                                    "{3}\n" +
                                    "--- End of nested exception ---\n";

        /// <summary>
        /// Kept apart from InnerException, so the primary failure and a later failure can both be
        /// reported.
        /// </summary>
        System.Exception nestedException;
     
        public System.Exception NestedException 
        { 
            get { return nestedException; }
            set { nestedException = value; }
        }

        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException) 
        {
            this.NestedException = nestedException;
        }

        /// <summary>
        /// Reads the key written by GetObjectData, so the two key strings must match.
        /// SerializationInfo.GetValue throws SerializationException if the key is absent.
        /// </summary>
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            this.NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
        }

        /// <summary>
        /// A null inner or nested exception becomes an empty string, so both marked sections are
        /// still printed, just with empty bodies.
        /// </summary>
        public override string ToString()
        {
            string innerExceptionString = (this.InnerException != null) ? this.InnerException.ToString() : String.Empty;
            string nestedExceptionString = (this.NestedException != null) ? this.NestedException.ToString() : String.Empty;

            return String.Format(formatString, this.GetType(), this.Message != null ? this.Message : String.Empty, innerExceptionString, nestedExceptionString);
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) 
        {
            // The base call stores the standard exception fields first. The nested exception is
            // then added under its own key.
            base.GetObjectData(info, context);
            info.AddValue("NestedException", this.NestedException, typeof(System.Exception));
        }
    }
    
    /// <summary>
    /// Uses the non-generic Stack as the handler list, so enumerating it yields the last pushed
    /// handler first.
    /// </summary>
    class ModuleUninitializer : System.Collections.Stack
    {
        /// <summary>
        /// Shared by AddHandler and SingletonDomainUnload, so no push can happen while the handlers
        /// are being enumerated. Changing a Stack during enumeration throws
        /// InvalidOperationException.
        /// </summary>
        static readonly Object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            // Monitor.Enter sets locked to true only once the lock is held, so the finally block
            // releases only a lock that was really taken.
            bool locked = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref locked);

                // Prepares the handler ahead of time, so it can run in the constrained region used
                // at unload.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (locked) Monitor.Exit(@lock);
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is assigned before the instance is built, so it exists by the time any
            // handler is added.
            @lock = new Object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [PrePrepareMethod]
        [SecurityCritical]
        void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            bool locked = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref locked);

                // An exception from one handler ends the loop and skips the handlers below it. The
                // finally block still releases the lock.
                foreach (EventHandler handler in this) handler(source, arguments);
            }
            finally
            {
                if (locked) Monitor.Exit(@lock);
            }
        }
    }

    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : System.Exception 
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context) {}

        public OpenMPWithMultipleAppdomainsException() {}
    }
}
