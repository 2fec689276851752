/*
 * Translates between pin numbers and the Input and Output enums through the static converters, and
 * maps 1-based input pin numbers to bit masks.
 */
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core
{
	internal class ConServices
	{
		private readonly uint[] myPinValues = { 1, 2, 4, 128, 8, 16, 32, 64, 65536, 131072, 262144, 524288, 1048576, 2097152, 4194304, 8388608, 256, 512, 1024, 2048, 4096, 8192, 16384, 32768 };

		/// <summary>
		/// Pin n reads entry n-1, so pin 4 gives 128 and pin 9 gives 65536. Pins outside 1 to 24
		/// give 0.
		/// </summary>
		public uint GetInRef(int aPin)
		{
			uint myRetVal = 0;
			if (aPin > 0 && (aPin - 1) < myPinValues.Length)
			{
				myRetVal = myPinValues[aPin - 1];	
			}
			return myRetVal;
		}
		
        public Input GetInput(int aPin)
		{
			return InputConverter.GetInput(aPin);
		}

		public int GetInput(Input aPin)
		{
			return InputConverter.GetInputNumber(aPin);
		}

		public Output GetOutput(int aPin)
		{
			return OutputConverter.GetOutput(aPin);	
		}

		public int GetOutput(Output aPin)
		{
			return OutputConverter.GetOutputNumber(aPin);	
		}
	}
}
