/*
 * Contract for a connection that can be aborted and reports its SMCStatus.
 */
using RaldaVia.SMC5D.Core.Mill;

namespace RaldaVia.SMC5D.Basics
{
    public interface I_Connector
    {
        void Abort();
        SMCStatus Status { get; }
    }
}
