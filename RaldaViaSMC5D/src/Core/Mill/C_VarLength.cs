/*
 * Byte widths of value types, the same counts BitConverter.GetBytes produces for each.
 */
using System;

namespace RaldaVia.SMC5D.Core.Mill
{
  internal class C_VarLength
  {
    public const Int32 Double = 8;
    public const Int32 Float = 4;
    public const Int32 Int = 4;
    public const Int32 UInt = 4;
    public const Int32 Byte = 1;
    public const Int32 Bool = 1;
  }
}
