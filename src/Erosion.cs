/*
 * Keeps one item's serializable settings: an element type, a 5 by 5 rectangle, a radius of 3 and
 * one area size.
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
    class Erosion : itemBase
    {
        // 定义腐蚀类型,必须定义到里面，不然一个工程无法创建一个以上的腐蚀
        internal erosiontype eytype = erosiontype.cicle;

        // 定义矩形长宽
        internal int rectwidth = 5;
        internal int rectheight = 5;

        // 定义腐蚀元半径
        internal double ElementSize = 3;               // Erosion
        /// <summary>
        /// A single size of 5, not a min and max pair.
        /// </summary>
        internal int AreaSize = 5;

    }
}
