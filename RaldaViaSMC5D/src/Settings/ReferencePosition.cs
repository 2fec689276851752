/*
 * Holds four independent flags naming the reference corner (LU, RU, RO, LO), with LU set by
 * default.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Referenzposition
	/// </summary>
	[Serializable()]
	public class ReferencePosition
	{
		/// <summary>
		/// Setters do not clear the other flags, so more than one or none can be true at once;
		/// readers must handle that.
		/// </summary>
		private bool myReferenceLU = true;
		private bool myReferenceRU = false;
		private bool myReferenceRO = false;
		private bool myReferenceLO = false;

		public bool ReferenceLU
		{
			set 
			{
				myReferenceLU = value;
			}
			get {return myReferenceLU;}
		}

		public bool ReferenceRU
		{
			set {myReferenceRU=value;}
			get {return myReferenceRU;}
		}

		public bool ReferenceRO
		{
			set {myReferenceRO=value;}
			get {return myReferenceRO;}
		}

		public bool ReferenceLO
		{
			set {myReferenceLO=value;}
			get {return myReferenceLO;}
		}
	}
}
