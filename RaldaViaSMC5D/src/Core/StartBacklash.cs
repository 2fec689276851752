/*
 * Five unsigned values, one per axis X, Y, Z, A and B, each kept in a private field and exposed
 * through a property that reads and writes it without checks, so an unset value reads as 0.
 */
namespace RaldaVia.SMC5D.Core
{
    /// <summary>
    /// Start backlash values for the axes X, Y, Z, A, B.
    /// </summary>
    internal class StartBacklash
    {
        private uint myX;
        private uint myY;
        private uint myZ;
        private uint myA;
        private uint myB;

        /// <summary>
        /// The setters store any uint as given; nothing here bounds it or relates it to the other
        /// axes.
        /// </summary>
        public uint X
        {
            get
            {
                return myX;
            }
            set
            {
                myX = value;
            }
        }

        public uint Y
        {
            get
            {
                return myY;
            }
            set
            {
                myY = value;
            }
        }

        public uint Z
        {
            get
            {
                return myZ;
            }
            set
            {
                myZ = value;
            }
        }

        public uint A
        {
            get
            {
                return myA;
            }
            set
            {
                myA = value;
            }
        }

        public uint B
        {
            get
            {
                return myB;
            }
            set
            {
                myB = value;
            }
        }
    }
}
