/*
 * Shows a Laser object at three points: just after construction, after properties are set
 * directly, and after stuff_Laser() is called. Print writes the same set of properties each time,
 * so the three snapshots can be compared line by line.
 */
using System;
using LaserApplication;

class Program
{
    /// <summary>
    /// Writes the title and then four indented lines: identity, status, current with power and
    /// temperature, and firmware with TEC.
    /// </summary>
    static void Print(string title, Laser laser)
    {
        Console.WriteLine(title);
        Console.WriteLine("  LaserID {0} -> SerialNum {1}, PartNum {2}, Shape {3}",
            laser.LaserID, laser.SerialNum, laser.PartNum, laser.Shape);
        Console.WriteLine("  EmissionStatus {0}, Interlock {1}, FaultStatus {2}, FaultDesc {3}",
            laser.EmissionStatus, laser.Interlock, laser.FaultStatus, laser.FaultDesc);
        Console.WriteLine("  LaserCurr {0} of {1} (nominal {2}), LaserPower {3}, BPTemp {4}",
            laser.LaserCurr, laser.MaxLaserCurr, laser.NomLaserCurr, laser.LaserPower, laser.BPTemp);
        Console.WriteLine("  Firmware {0} / {1}, TECOn {2}", laser.FirmwareProtocol, laser.FirmwareVersion, laser.TECOn);
    }

    static void Main()
    {
        var laser = new Laser();
        Print("Defaults:", laser);

        // SerialNum, PartNum and Shape are split from LaserID only by stuff_Laser().
        laser.LaserID = "VL12345678,54321,405nm,50mW,C";
        laser.LaserCurr = 180.5;
        laser.LaserPower = 48.2;
        laser.BPTemp = 25.3;
        laser.FaultStatus = 2;
        laser.FaultDesc = "TEC fault";
        laser.FirmwareVersion = "1.02.03";
        laser.TECOn = 1;
        Print("Stored readings and settings:", laser);

        // Runs after the assignments, so the third printout shows which assigned values
        // stuff_Laser() keeps and which it replaces.
        laser.stuff_Laser();
        Print("After stuff_Laser():", laser);
    }
}
