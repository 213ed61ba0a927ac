/*
 * Marks a serializable subtype of itemBase whose only added state is one internal string named
 * temp.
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
    class Intersection : itemBase 
    {
        internal string temp = "";
    }
}
