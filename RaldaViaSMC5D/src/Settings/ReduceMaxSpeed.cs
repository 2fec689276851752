/*
 * Holds settings for reducing maximum speed: an on flag, a minimum step count and a decimal
 * reduction constant.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	[Serializable()]
	public class ReduceMaxSpeed
	{
		private bool myOn = false;
		/// <summary>
		/// Defaults are 1000 steps and a constant of 10, stored unchecked.
		/// </summary>
		private int myMinSteps = 1000;
		private decimal myReduceConstant = 10M;

		public bool On
		{
			set {myOn=value;}
			get {return myOn;}
		}

		public int MinSteps
		{
			set {myMinSteps=value;}
			get {return myMinSteps;}
		}

		public decimal ReduceConstant
		{
			set {myReduceConstant=value;}
			get {return myReduceConstant;}
		}
	}
}
