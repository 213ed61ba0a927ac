/*
 * Declares a serializable itemBase subtype that adds only an internal string field, temp.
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
    class Union : itemBase 
    {
        internal string temp = "";
    }
}
