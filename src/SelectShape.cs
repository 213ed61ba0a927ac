/*
 * Holds one item's serializable selection settings: a measure name, starting as area, and an upper
 * and lower double limit for each of eleven measures.
 */
using Garretor.VisionCore.InAndOut;
using Garretor.VisionCore;
using Plugin.Garretor.EdgeLimit;
using Plugin.Garretor.EdgeLimit.NewHObject;
using HalconDotNet;
using static Plugin.Garretor.EdgeLimit.EdgeLimitFun;

namespace ZenviNo
{
    [System.Serializable]
    class SelectShape : itemBase 
    {

        /// <summary>
        /// Plain text, so any name is stored as given.
        /// </summary>
        internal string SelectType = "area";
        /// <summary>
        /// Area, row and column limits default to 10 through 100, with DownLimit below UpLimit.
        /// </summary>
        internal double AreaUpLimit = 100;
        internal double AreaDownLimit = 10;
        internal double RowUpLimit = 100;
        internal double RowDownLimit = 10;
        internal double ColumnUpLimit = 100;
        internal double ColumnDownLimit = 10;
        /// <summary>
        /// The remaining eight pairs, from circularity to phi, default to 0 through 1.
        /// </summary>
        internal double circularityUpLimit = 1;
        internal double circularityDownLimit = 0;
        internal double compactnessUpLimit = 1;
        internal double compactnessDownLimit = 0;
        internal double convexityUpLimit = 1;
        internal double convexityDownLimit = 0;
        internal double rectangularityUpLimit = 1;
        internal double rectangularityDownLimit = 0;
        internal double raUpLimit = 1;
        internal double raDownLimit = 0;
        internal double widthUpLimit = 1;
        internal double widthDownLimit = 0;
        internal double heightUpLimit = 1;
        internal double heightDownLimit = 0;
        internal double phiUpLimit = 1;
        internal double phiDownLimit = 0;



    }

}
