/*
 * Builds a list of twelve steps, some with settings set and some left at their defaults, and
 * writes it with BinaryFormatter to the path in args[0]. It then reads that file back into the
 * list and prints each restored step's type name and instance field values, so the output shows
 * what survived the round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Plugin.Garretor.EdgeLimit;
using ZenviNo;
using static Plugin.Garretor.EdgeLimit.EdgeLimitFun;

namespace Example
{
    /// <summary>
    /// Does the host's part: makes a project of steps, saves it to the file named by the first
    /// argument, opens that file again and prints each restored step with its settings.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var project = new List<itemBase>
            {
                new Erosion { eytype = erosiontype.rectangle, rectwidth = 7, rectheight = 3, AreaSize = 8 },
                new Erosion { ElementSize = 2.5 },
                new Dilation { ElementSize = 4, MinArea = 5, MaxArea = 500 },
                new Open { eytype = erosiontype.rectangle, rectwidth = 9, rectheight = 9 },
                new Close { ElementSize = 3.5, MinArea = 10, MaxArea = 100 },
                new SelectShape { SelectType = "circularity", circularityDownLimit = 0.7, circularityUpLimit = 1 },
                new Connection(),
                new Fill(),
                new Union(),
                new Intersection(),
                new Difference(),
                new Symm_difference()
            };

            var formatter = new BinaryFormatter();
            // args[0] must be present, or indexing it throws before any file is touched.
            // File.Create makes or truncates the file, and the using block closes it before the
            // same path is opened for reading.
            using (var file = File.Create(args[0]))
            {
                formatter.Serialize(file, project);
            }
            using (var file = File.OpenRead(args[0]))
            {
                // The restored list replaces the one built above, so everything printed comes from
                // the deserialized objects.
                project = (List<itemBase>)formatter.Deserialize(file);
            }

            foreach (var step in project)
            {
                // Public and non-public instance fields of each step's runtime type are listed;
                // private fields declared in a base class are not returned.
                var fields = step.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                Console.WriteLine(step.GetType().Name + " " + string.Join(" ", fields.Select(field => field.Name + "=" + field.GetValue(step))));
            }
        }
    }
}
