using RaldaVia.SMC5D;

namespace RaldaVia.SMC5D.Basics {

	/// <summary>
	/// Declaration of a <see cref="SMCStatus"/> event handler.
	/// </summary>
    public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
}
