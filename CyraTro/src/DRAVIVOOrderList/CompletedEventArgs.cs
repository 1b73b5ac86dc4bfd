using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace CyraTro.DRAVIVOOrderList
{
    [GeneratedCode("System.Web.Services", "4.7.2053.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PGEXCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PGEXCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (byte[])this.results[0];
            }
        }
    }
}
namespace CyraTro.DRAVIVOOutApis
{
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetDirectCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetDirectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (object[])this.results[0];
            }
        }
    }
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetGeoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetGeoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (object[])this.results[0];
            }
        }
    }
}
namespace CyraTro.DRAVIVOProfile
{
    [GeneratedCode("System.Web.Services", "4.7.2053.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AppCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (byte[])this.results[0];
            }
        }
    }
    [GeneratedCode("System.Web.Services", "4.7.2053.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppSecurityCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AppSecurityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (byte[])this.results[0];
            }
        }
    }
    [GeneratedCode("System.Web.Services", "4.7.2053.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PGCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PGCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (byte[])this.results[0];
            }
        }
    }
    [GeneratedCode("System.Web.Services", "4.7.2053.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PGSecurityCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PGSecurityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (byte[])this.results[0];
            }
        }
    }
}
namespace CyraTro.DRAVIVOProfileSCS
{
    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppSecurityCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AppSecurityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (byte[])this.results[0];
            }
        }
    }
    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PGSecurityCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PGSecurityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (byte[])this.results[0];
            }
        }
    }
    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UtilsSecurityCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UtilsSecurityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }
}
namespace CyraTro.DRAVIVOSimple
{
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReceiveCargoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReceiveCargoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (object[])this.results[0];
            }
        }
    }
}
namespace CyraTro.R_EGCINEW
{
    [GeneratedCode("System.Web.Services", "4.7.2053.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReceiveCargoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReceiveCargoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (object[])this.results[0];
            }
        }
    }
}
