/*
 * Plain settings holder for a switch move: an axis, a speed, an input with its invert flag, a
 * direction flag and a Core.JAZDA_NA_I_OD_LACZNIKA value, each stored and returned unchanged with
 * no checks.
 */
using System;

using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Move
{
    class AxisToSwitchSettings
    {
        private MoveAxis myMoveAxis;
        private float mySpeed;

        public AxisToSwitchSettings()
        {
        }

        public Core.JAZDA_NA_I_OD_LACZNIKA JAZDA_NA_I_OD_LACZNIKA { get; set; }
        public Input Input { get; set; }
        public Boolean Invert { get; set; }
        public Boolean Direction { get; set; }

        public MoveAxis MoveAxis
        {
            get { return myMoveAxis; }
            set { myMoveAxis = value; }
        }

        public float Speed
        {
            get { return mySpeed; }
            set { mySpeed = value; }
        }
    }
}
