namespace RaldaVia.SMC5D.Core.Mill {
	using RaldaVia.SMC5D;
	using System;

	/// <summary>
	/// Step partitioning of a motion delta into braking, acceleration and constant speed parts.
	/// </summary>
	internal struct DeltaPart {
        /// <summary>
        /// Step counts are 64-bit so long moves do not overflow.
        /// </summary>
        public System.Int64 Brake;
        public System.Int64 AccelerationAndWayWithConstantSpeed;
        /// <summary>
        /// Speed holds the remainder from integer division and is carried across a job and its sub
        /// jobs; a reset between sub jobs would lose steps.
        /// </summary>
        public UInt32 Speed;	// remainder issues from integer division, accumulated across job / sub job
        /// <summary>
        /// This is either 0 or -1. Only generated (MillCore/MillSteps) , postprocessed in (BAMill/BAData) and 
        /// later used to modify priorily the amount of steps needed PortWriter)
        /// </summary>
        public Int16 ReduceFlipValue;
	}
}
