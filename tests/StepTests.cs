/*
 * Checks that steps survive a binary save and reload as the platform performs it. Each test builds
 * steps, passes them through SaveAndOpen, and compares the restored types and settings, including
 * the defaults expected for settings left unset.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Plugin.Garretor.EdgeLimit;
using Xunit;
using static Plugin.Garretor.EdgeLimit.EdgeLimitFun;

namespace ZenviNo.Tests
{
    public class StepTests
    {
        /// <summary>
        /// Saves a project of steps and opens it again, as the platform does.
        /// </summary>
        static List<itemBase> SaveAndOpen(List<itemBase> project)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, project);
                // Rewinds to the start; otherwise Deserialize would begin at the end of the
                // written data and fail.
                stream.Position = 0;
                return (List<itemBase>)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void MorphologyStepsComeBackEachWithItsOwnSettings()
        {
            var first = new Erosion { eytype = erosiontype.rectangle, rectwidth = 7, rectheight = 9, AreaSize = 12 };
            var second = new Erosion { ElementSize = 2.5 };
            var dilation = new Dilation { ElementSize = 4, MinArea = 3, MaxArea = 80 };
            var open = new Open { eytype = erosiontype.rectangle, rectheight = 11 };
            var close = new Close { MaxArea = 200 };

            var project = SaveAndOpen(new List<itemBase> { first, second, dilation, open, close });

            var e1 = Assert.IsType<Erosion>(project[0]);
            // Values are boxed into object arrays and compared element by element, so each
            // literal's type matters: 3.0 is a double and 12 an int, and an int 3 would not equal
            // a double 3.0. ElementSize was not set here, so 3.0 is the expected default.
            Assert.Equal(new object[] { erosiontype.rectangle, 7, 9, 3.0, 12 },
                new object[] { e1.eytype, e1.rectwidth, e1.rectheight, e1.ElementSize, e1.AreaSize });
            var e2 = Assert.IsType<Erosion>(project[1]);
            // Only ElementSize is set, so the shape, both rectangle sides and AreaSize are
            // expected defaults: cicle, 5, 5 and 5.
            Assert.Equal(new object[] { erosiontype.cicle, 5, 5, 2.5, 5 },
                new object[] { e2.eytype, e2.rectwidth, e2.rectheight, e2.ElementSize, e2.AreaSize });
            var d = Assert.IsType<Dilation>(project[2]);
            Assert.Equal(new object[] { erosiontype.cicle, 5, 5, 4.0, 3, 80 },
                new object[] { d.eytype, d.rectwidth, d.rectheight, d.ElementSize, d.MinArea, d.MaxArea });
            var o = Assert.IsType<Open>(project[3]);
            // rectwidth is left unset and keeps 5 while rectheight is 11; ElementSize 1.0, MinArea
            // 1 and MaxArea 50 are expected defaults.
            Assert.Equal(new object[] { erosiontype.rectangle, 5, 11, 1.0, 1, 50 },
                new object[] { o.eytype, o.rectwidth, o.rectheight, o.ElementSize, o.MinArea, o.MaxArea });
            var c = Assert.IsType<Close>(project[4]);
            Assert.Equal(new object[] { erosiontype.cicle, 5, 5, 1.0, 1, 200 },
                new object[] { c.eytype, c.rectwidth, c.rectheight, c.ElementSize, c.MinArea, c.MaxArea });
        }

        [Fact]
        public void SelectShapeComesBackWithItsFeatureAndLimits()
        {
            var step = new SelectShape { SelectType = "circularity", circularityDownLimit = 0.6, circularityUpLimit = 0.9 };

            var s = Assert.IsType<SelectShape>(SaveAndOpen(new List<itemBase> { step }).Single());

            Assert.Equal("circularity", s.SelectType);
            // new[] infers double[], so 10, 100, 0 and 1 become doubles, the unset area and phi
            // limits expected after reload.
            Assert.Equal(new[] { 0.6, 0.9, 10, 100, 0, 1 },
                new[] { s.circularityDownLimit, s.circularityUpLimit, s.AreaDownLimit, s.AreaUpLimit, s.phiDownLimit, s.phiUpLimit });
        }

        [Fact]
        public void RegionStepsComeBackAsTheirOwnTypesInOrder()
        {
            var steps = new List<itemBase> { new Connection(), new Fill(), new Union(), new Intersection(), new Difference(), new Symm_difference() };

            var project = SaveAndOpen(steps);

            // The two type sequences are compared element by element, so a reordered list or a
            // step restored as another type fails.
            Assert.Equal(steps.Select(step => step.GetType()), project.Select(step => step.GetType()));
        }
    }
}
