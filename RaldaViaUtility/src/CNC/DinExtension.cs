/*
 * Serializable record of one extension entry: a short id, a name, and a string parameter, integer
 * parameters, or both. The overloaded constructors set only the parameters they receive, so an
 * entry built without a string has a null StrParameter, and one built without integers keeps the
 * empty list from the field initializer.
 */
using System;
using System.Collections.Generic;


namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Summary description for DinExtension.
	/// </summary>
	[Serializable]

	public class DinExtension
	{		
		private short myId;
		private string myName;
		private string myStrParameter;
		/// <summary>
		/// Starts as an empty list, so IntParameters is not null unless a caller assigns null.
		/// </summary>
		private List<int> myIntParameters=new List<int>();
				

		public DinExtension ()
		{			 										
			
		}
		public DinExtension (short aId,string aName,string aStrParameter)
		{			 										
			this.myId=aId;			
			this.Name  =aName;			
			this.StrParameter  =aStrParameter;												
			
		}
		public DinExtension (short aId,string aName, List<int> aIntParameters)
		{			 										
			this.myId=aId;			
			this.Name  =aName;			
			this.IntParameters = aIntParameters ;												
			
		}
		public DinExtension (short aId,string aName, string aStrParameter, List<int> aIntParameters)
		{			 										
			this.myId=aId;			
			this.Name  =aName;			
			this.StrParameter  =aStrParameter;			
			this.IntParameters = aIntParameters ;												
			
		}
		

		public short Id
		{
			get
			{
				return this.myId;
			}
			set
			{
				this.myId = value;
			}
		}



		public string Name
		{
			get
			{
				return this.myName;
			}
			set
			{
				this.myName = value;
			}
		}

		public string StrParameter
		{
			get
			{
				return this.myStrParameter;
			}
			set
			{
				this.myStrParameter = value;
			}
		}

		/// <summary>
		/// The setter stores the caller's list itself, so later changes the caller makes to that
		/// list show up here.
		/// </summary>
		public List<int> IntParameters
		{
			get
			{
				return this.myIntParameters;
			}
			set
			{
				this.myIntParameters = value;
			}
		}

	}
}
