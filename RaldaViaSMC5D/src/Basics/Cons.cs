/*
 * Lists the controller's 24 input pins and 24 output pins in a fixed order, so callers can walk
 * every connector pin by index.
 */
namespace RaldaVia.SMC5D.Basics
{
    public class Cons
    {
        /// <summary>
        /// Input pins of connectors 2 to 4; Switch.Inputs returns one flag per entry, at the same
        /// index as here.
        /// </summary>
        public readonly Input[] Inputs = { Input.Con2Pin1, Input.Con2Pin2, Input.Con2Pin3, Input.Con2Pin4, Input.Con2Pin5,
                                Input.Con2Pin6, Input.Con2Pin7, Input.Con2Pin8, Input.Con3Pin9, Input.Con3Pin10, Input.Con3Pin11, 
                               Input.Con3Pin12, Input.Con3Pin13, Input.Con3Pin14, Input.Con3Pin15, Input.Con3Pin16, Input.Con4Pin17,
                               Input.Con4Pin18, Input.Con4Pin19, Input.Con4Pin20, Input.Con4Pin21, Input.Con4Pin22, 
                                Input.Con4Pin23,Input.Con4Pin24};
        /// <summary>
        /// Output pins split differently from the inputs (four on connector 2). Switch.ResetPins
        /// and ResetAll walk this array in order to switch each one off.
        /// </summary>
        public readonly Output[] Outputs = { Output.Con2Pin1, Output.Con2Pin2, Output.Con2Pin3, Output.Con2Pin4, Output.Con3Pin5,
                               Output.Con3Pin6, Output.Con3Pin7, Output.Con3Pin8, Output.Con3Pin9, Output.Con3Pin10, Output.Con3Pin11, 
                               Output.Con3Pin12, Output.Con3Pin13, Output.Con3Pin14, Output.Con4Pin15, Output.Con4Pin16, Output.Con4Pin17,
                               Output.Con4Pin18, Output.Con4Pin19, Output.Con4Pin20, Output.Con4Pin21, Output.Con4Pin22, 
                               Output.Con4Pin23, Output.Con4Pin24};                     
    }
}
