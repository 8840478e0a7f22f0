// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README).
// The program only imports these two namespaces; one type each makes them exist.
namespace Janus.Windows.Common
{
    /// <summary>Marks the Janus.Windows.Common namespace, which the program imports but does not use.</summary>
    public static class JanusCommon { }
}

namespace Janus.Base
{
    /// <summary>Marks the Janus.Base namespace, which the program imports but does not use.</summary>
    public static class JanusBase { }
}
