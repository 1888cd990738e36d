/*
 * Holds one laser's readings, settings and identity as plain values behind public get/set
 * properties, none of which check or convert what is stored. The constructor calls stuff_Laser,
 * which loads fixed starting values and then fills SerialNum, PartNum and Shape by splitting the
 * LaserID text. Those three match LaserID only right after stuff_Laser runs, because setting
 * LaserID later does not update them. Calling stuff_Laser again overwrites every value it assigns.
 */
using System;

namespace LaserApplication
{
    /// <summary>
    /// Every member is public and mutable, and no member raises change notifications, so readers
    /// see only whatever was last assigned.
    /// </summary>
    public class Laser
    {
                
        /// <summary>
        /// Status and mode values are kept as int codes, and the only values the shown code gives
        /// them are 0 and 1, set in stuff_Laser.
        /// </summary>
        private int _EmissionStatus;
        private double _BPTemp;
        private double _LaserCurr;
        private double _LaserSetCurr;
        private double _NomLaserCurr;
        private double _MaxLaserCurr;        
        private double _OBTemp;
        private int _FaultStatus;
        private string _FaultDesc;
        private double _LaserHours;

        /// <summary>
        /// Comma-separated identity text; stuff_Laser copies its first, second and fifth parts into
        /// SerialNum, PartNum and Shape.
        /// </summary>
        private string _LaserID;

        private string _FirmwareProtocol;
        private string _FirmwareVersion;        
        private double _LaserSetPower;
        private double _LaserPower;
        
        private int _CompCtrl;
        

        private double _MaxLaserPower;
        private double _RatedPower;
        private int _Wavelength;
        private int _Interlock;
        private int _LaserDriveMode;
        private int _EmissionDelayOn;
        private int _TECOn;
        private int _ExternPwrCtrl;

        private int _Delay;
        private int _Echo;
        private int _Prompt;

        private int _DigitalMod;
        private double _PulsePower;

        private int _OpMode;

        /// <summary>
        /// SerialNum, PartNum and Shape are derived from LaserID in stuff_Laser, while
        /// NominalWavelength is never assigned by the shown code and stays null until a caller sets
        /// it.
        /// </summary>
        private string _SerialNum;
        private string _PartNum;
        private string _NominalWavelength;
        private string _Shape;
        
        /// <summary>
        /// Runs stuff_Laser so a new instance starts from its defaults rather than all zeros and
        /// nulls, and any exception from the ID parsing surfaces from this constructor.
        /// </summary>
        public Laser()
        {
            stuff_Laser();

        }

        public int EmissionStatus
        {
            get { return _EmissionStatus; }
            set { _EmissionStatus = value; }
        }

        public double BPTemp
        {
            get { return _BPTemp; }
            set { _BPTemp = value; }
        }

        public double LaserCurr
        {
            get { return _LaserCurr; }
            set { _LaserCurr = value; }
        }

        public double LaserSetCurr
        {
            get { return _LaserSetCurr; }
            set { _LaserSetCurr = value; }
        }

        public double MaxLaserCurr
        {
            get { return _MaxLaserCurr; }
            set { _MaxLaserCurr = value; }
        }

        public double NomLaserCurr
        {
            get { return _NomLaserCurr; }
            set { _NomLaserCurr = value; }
        }


        public double OBTemp
        {
            get { return _OBTemp; }
            set { _OBTemp = value; }
        }

        public int FaultStatus
        {
            get { return _FaultStatus; }
            set { _FaultStatus = value; }
        }

        public string FaultDesc
        {
            get { return _FaultDesc; }
            set { _FaultDesc = value; }
        }

        public double LaserHours
        {
            get { return _LaserHours; }
            set { _LaserHours = value; }
        }

        public string LaserID
        {
            get { return _LaserID; }
            set { _LaserID = value; }
        }

        public string FirmwareProtocol
        {
            get { return _FirmwareProtocol; }
            set { _FirmwareProtocol = value; }
        }

        public string FirmwareVersion
        {
            get { return _FirmwareVersion; }
            set { _FirmwareVersion = value; }
        }

        public double LaserSetPower
        {
            get { return _LaserSetPower; }
            set { _LaserSetPower = value; }
        }

        public double LaserPower
        {
            get { return _LaserPower; }
            set { _LaserPower = value; }
        }

        
        public int CompCtrl
        {
            get { return _CompCtrl; }
            set { _CompCtrl = value; }
        }
        

        public double MaxLaserPower
        {
            get { return _MaxLaserPower; }
            set { _MaxLaserPower = value; }
        }

        public double RatedPower
        {
            get { return _RatedPower; }
            set { _RatedPower = value; }
        }

        public int Wavelength
        {
            get { return _Wavelength; }
            set { _Wavelength = value;}
        }

        public int Interlock
        {
            get { return _Interlock; }
            set { _Interlock =  value; }
        }

        public int LaserDriveMode
        {
            get { return _LaserDriveMode; }
            set { _LaserDriveMode = value; }
        }

        public int EmissionDelayOn
        {
            get { return _EmissionDelayOn; }
            set { _EmissionDelayOn = value; }
        }

        public int TECOn
        {
            get { return _TECOn; }
            set { _TECOn = value; }
        }


        public int ExternPwrCtrl
        {
            get { return _ExternPwrCtrl; }
            set { _ExternPwrCtrl = value; }
        }


        public int Delay
        {
            get { return _Delay; }
            set { _Delay = value; }
        }

        public int Echo
        {
            get { return _Echo; }
            set { _Echo = value; }
        }

        public int Prompt
        {
            get { return _Prompt; }
            set { _Prompt = value; }
        }

        public int DigitalMod
        {
            get { return _DigitalMod; }
            set { _DigitalMod = value; }
        }

        public double PulsePower
        {
            get { return _PulsePower; }
            set { _PulsePower = value; }
        }

        public int OpMode
        {
            get { return _OpMode; }
            set { _OpMode = value; }
        }



        public string SerialNum
        {
            get { return _SerialNum; }
            set { _SerialNum = value; }
        }

        public string PartNum
        {
            get { return _PartNum; }
            set { _PartNum = value; }
        }

        public string NominalWavelength
        {
            get { return _NominalWavelength; }
            set { _NominalWavelength = value; }
        }

        public string Shape
        {
            get { return _Shape; }
            set { _Shape = value; }
        }


        /// <summary>
        /// Assigns every value through its property, then parses LaserID. EmissionDelayOn, TECOn,
        /// Echo, Prompt and NominalWavelength are not assigned here, so a repeat call leaves
        /// whatever a caller put there, and on a new instance they stay 0 or null.
        /// </summary>
        public void stuff_Laser()
        {
            
            EmissionStatus = 1;
            BPTemp = 0;
            LaserCurr = 0;
            MaxLaserCurr = 325;
            LaserSetCurr = 0;
            NomLaserCurr = 250;
            OBTemp = 0;
            FaultStatus = 0;
            FaultDesc = "xxxxx";
            LaserHours = 0;
            // The default ID has five comma-separated parts, the fewest the indexing below can
            // read.
            LaserID = "VL########,#####,###nm,##mW,#";
            FirmwareProtocol = "0.00.00";
            FirmwareVersion = "0.00.00";
            LaserSetPower = 0;
            LaserPower = 0;
            CompCtrl = 1;
            MaxLaserPower = 0;
            RatedPower = 0;
            Wavelength = 0;
            Interlock = 1;
            LaserDriveMode = 0;
            ExternPwrCtrl = 0;
            Delay = 1;
            DigitalMod = 0;
            PulsePower = 0;
            OpMode = 0;

            // Both '=' and ',' end a part, so each '=' in LaserID adds one part and shifts every
            // later index by one; the default ID contains no '='.
            char[] delimiterChars = { '=',',' };
            // Trace for the default ID: five parts, VL########, #####, ###nm, ##mW and #. Empty
            // parts between adjacent delimiters are kept, because no split option removes them,
            // and they count toward the indexes.
            string[] words = this.LaserID.Split(delimiterChars);

            System.Console.WriteLine(words);
            // Indexes assume at least five parts. An index past the last part throws
            // IndexOutOfRangeException, so with a short ID the assignments before the failing
            // index are done and the later ones are not.
            SerialNum = words[0];
            PartNum = words[1];
            // With the default ID, Shape becomes "#".
            Shape = words[4];

        }

    }
}
