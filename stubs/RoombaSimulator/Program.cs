// Stand-in for the robot, not part of the program: runs the simulated Roomba on a pseudo-terminal.
// Each line on standard input sets a sensor field, "NAME VALUE" (for example "bumps 2" for a bump on
// the left); end the input to stop.
using System;

namespace RoombaSimulator
{
    public static class Program
    {
        public static void Main()
        {
            using (SimulatedRoomba roomba = new SimulatedRoomba(Console.Out))
            {
                Console.WriteLine("Simulated Roomba on {0}", roomba.PortName);
                Console.WriteLine("Set a sensor with NAME VALUE; names: {0}", SimulatedRoomba.FieldNames);

                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] words = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int value;
                    if (words.Length == 0)
                        continue;
                    if (words.Length != 2 || !int.TryParse(words[1], out value))
                    {
                        Console.WriteLine("Type NAME VALUE, for example: bumps 2");
                        continue;
                    }

                    try
                    {
                        roomba.Set(words[0], value);
                        Console.WriteLine("{0} = {1}", words[0], value);
                    }
                    catch (ArgumentException e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }
    }
}
