using System;
using System.Collections.Generic;

namespace RaldaVia.Tool.Settings{
    /// <summary>
    /// The file layout of ToolSettings: one list per tool kind, which XmlSerializer can write.
    /// XmlId keeps the order of the mixed list across the lists.
    /// </summary>
    [Serializable]
    public class XmlTools{
        private List<EndMill> myEndMills = new List<EndMill>();
        private List<BallNose> myBallNoses = new List<BallNose>();
        private List<Engrave> myEngraves = new List<Engrave>();

        public List<EndMill> EndMills{
            get { return myEndMills; }
            set { myEndMills = value; }
        }

        public List<BallNose> BallNoses{
            get { return myBallNoses; }
            set { myBallNoses = value; }
        }

        public List<Engrave> Engraves{
            get { return myEngraves; }
            set { myEngraves = value; }
        }

        /// <summary>
        /// Sorts the tools into the lists, numbering them in the given order.
        /// </summary>
        public void Set( List<IToolBase> aTools ){
            myEndMills.Clear();
            myBallNoses.Clear();
            myEngraves.Clear();
            for ( int i = 0; i < aTools.Count; i++ ){
                aTools[i].XmlId = i;
                switch ( aTools[i].ToolTyp ){
                    case ToolTyp.EndMill:
                        myEndMills.Add( (EndMill)aTools[i] );
                        break;
                    case ToolTyp.BallNose:
                        myBallNoses.Add( (BallNose)aTools[i] );
                        break;
                    case ToolTyp.Engrave:
                        myEngraves.Add( (Engrave)aTools[i] );
                        break;
                }
            }
        }

        /// <summary>
        /// The tools of all lists in the order of their numbers.
        /// </summary>
        public List<IToolBase> Get(){
            List<IToolBase> tools = new List<IToolBase>();
            tools.AddRange( myEndMills.ConvertAll( t => (IToolBase)t ) );
            tools.AddRange( myBallNoses.ConvertAll( t => (IToolBase)t ) );
            tools.AddRange( myEngraves.ConvertAll( t => (IToolBase)t ) );
            tools.Sort( ( a, b ) => a.XmlId.CompareTo( b.XmlId ) );
            return tools;
        }
    }
}
