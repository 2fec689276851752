namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// The edition of the program: the dialogs show or hide their controls by it.
	/// </summary>
	public class SoftwareVersion
	{
		/// <summary>
		/// The editions, the plainest first.
		/// </summary>
		public enum Vers { Standard, Premium, Full, Concept_01_02, Concept_Eco, Concept_SMC5 }

		private Vers myVersion = Vers.Standard;

		/// <summary>
		/// The edition in force.
		/// </summary>
		public Vers Version
		{
			get { return myVersion; }
			set { myVersion = value; }
		}
	}
}
