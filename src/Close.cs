/*
 * Holds per-instance serializable settings: an element type, a 5 by 5 rectangle, a radius of 1 and
 * an area range.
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
    class Close : itemBase
    {
        // 定义结构元类型,必须定义到里面，不然一个工程无法创建一个以上的闭运算
        internal erosiontype eytype = erosiontype.cicle;

        // 定义矩形长宽
        internal int rectwidth = 5;
        internal int rectheight = 5;

        // 定义结构元半径
        internal double ElementSize = 1;

        /// <summary>
        /// Bounds start at 1 and 50, and as plain ints they accept any pair.
        /// </summary>
        internal int MinArea = 1;
        internal int MaxArea = 50;

    }
}
