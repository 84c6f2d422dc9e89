using System;
using System.ComponentModel;

namespace FustellatoreBobine
{
    // Members that the first commit calls and that later issues fill; each throws until then.
    public partial class MainForm
    {
        public int ReadTeensy()
        {
            throw new NotImplementedException("issue #11");
        }
    }
}
