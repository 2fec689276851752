using System;
using System.Globalization;
using System.Resources;
using System.Text;
using SlimDX;
using SlimDX.DirectInput;
using System.Windows.Forms;

namespace RaldaVia.GamePad
{
    /// <summary>
    /// Claims the first attached game controller for one window, reads its axes and buttons, and
    /// keeps a localized error text when setup or reading fails.
    /// </summary>
    public class GamePadAdmin
    {
        // Liefert den Wert der Achse und eine Liste der gedrückten Knöpfe.
        // Beachte das Vorzeichen der Y-Achse: hoch ist negativ.
    
        private JoystickState myState = new JoystickState();
        private int myRange = 1000;
        private int myButton = -1;
    
        public GamePadAdmin(Control aControl, string aCultureName)
        {
            // The control is the window the device is bound to through the cooperative level.
            myControl  = aControl;
            myCultureName = aCultureName;
        }
    
        public int Range
        {
            get
            {
                return myRange;
            }
            set
            {
                myRange = value;
            }
        }
        
        public JoystickState State
        {
            get
            {
                return myState;
            }
        }
    
        public int Button 
        {
            get
            {
                return myButton;
            }
        }
    
        // DInput Device anlegen am relevanten Window
        private Joystick myJoystick; 
        private string myCultureName;
        private Control myControl;
    
        // Reference zu dieser Ressource muss im jeweiligen Assembly angepasst werden!!!!!!!
        public const string C_ResourceLink = "RaldaVia.GamePad.Res.WinFormStrings";
    
        private string myErrorMessage;

        public bool CreateDevice()
        {
            // An empty string means the last setup raised no error.
            myErrorMessage = "";
            
            DirectInput dinput = new DirectInput();
            // Only attached controllers are listed; the first one that accepts exclusive
            // background access is kept, and a DirectInputException moves on to the next.
            foreach (DeviceInstance device in dinput.GetDevices(DeviceClass.GameController, DeviceEnumerationFlags.AttachedOnly))
            {
                try
                {
                    // Create the device.
                    myJoystick = new Joystick(dinput, device.InstanceGuid);
                    // Set the cooperative level.
                    myJoystick.SetCooperativeLevel(myControl, CooperativeLevel.Exclusive | CooperativeLevel.Background);
                    // done
                    break;
                }
                catch (DirectInputException)
                {
                    // nichts, Continue enumerating
                    if (myJoystick != null)
                    {
                        myJoystick.Dispose();
                        myJoystick = null;
                    }
                }
            }

            // no device found
            if (myJoystick == null)
            {
                ResourceManager manager = new ResourceManager(C_ResourceLink, typeof(GamePadAdmin).Assembly);
                // CreateDevice and GetData use the same resource key; the culture name must be
                // valid or the CultureInfo constructor throws.
                myErrorMessage = manager.GetString("joystick_2", new CultureInfo(myCultureName));
                return false;
            }

            // get all objects of the device
            foreach (DeviceObjectInstance deviceObject in myJoystick.GetObjects())
            {
                // Test ob Achse
                if ((deviceObject.ObjectType & ObjectDeviceType.Axis) != 0)
                {
                    // assign a range from -1000 To +1000
                    myJoystick.GetObjectPropertiesById((int)deviceObject.ObjectType).SetRange(-1000, 1000);
                }
            }

            // acquire the device
            myJoystick.Acquire();

            // done
            return true;
        }

        // LiefertFehlermeldung, wenn Anlage vorher fehlgeschlagen
        public string ErrorMessage
        {
            get
            {
                return myErrorMessage;
            }
        }
        public void Unacquire()
        {
            if (myJoystick != null)
            {
                myJoystick.Unacquire();
                myJoystick.Dispose();
            }
            // With the field cleared, GetData returns false and further calls to this method do
            // nothing.
            myJoystick = null;
        }

        public bool GetData()
        {
            // Reset Button
            myButton = -1;
            
            // Without a created device there is nothing to read, and the error message is left
            // unchanged.
            if (myJoystick != null)
            {
                try
                {
                    // Acquire the device, because if the user task switches forcefully, it loses the device
                    Result result = myJoystick.Acquire();
                    if (result.IsFailure)
                    {
                        return false;
                    }

                    // update the input device's state
                    result = myJoystick.Poll();
                    if (result.IsFailure)
                    {
                        return false;
                    }

                    // get the input device's state
                    myState = myJoystick.GetCurrentState();

                    // check the return value of the most recent calls
                    result = Result.Last;
                    if (result.IsFailure)
                    {
                        return false;
                    }

                    // ermittle Status aller Buttons
                    bool[] buttons = myState.GetButtons();
                    for (int i = 0; i < buttons.Length; ++i)
                    {
                        // Button was pressed
                        if (buttons[i] == true)
                        {
                            // The loop keeps overwriting, so the highest pressed button index
                            // wins; it stays -1 when no button is down.
                            myButton = i;
                        }
                    }
                    // Done
                    return true;
                }
                catch
                {
                    // Any exception while reading gives the same localized message and a false
                    // return.
                    ResourceManager manager = new ResourceManager(C_ResourceLink, typeof(GamePadAdmin).Assembly);
                    myErrorMessage = manager.GetString("joystick_2", new CultureInfo(myCultureName));
                    return false;
                }
            }
            // Device nicht angelegt
            return false;
        }
    }
}
