// Stand-in for the host's EdgeLimit plug-in, which is not here: only what the steps use.
namespace Plugin.Garretor.EdgeLimit
{
    /// <summary>
    /// The base of every step; Serializable, since each step is saved with the project.
    /// </summary>
    [System.Serializable]
    public class itemBase
    {
    }

    public static class EdgeLimitFun
    {
        /// <summary>
        /// The structuring element: a circle of radius ElementSize, or a rectangle rectwidth x rectheight.
        /// </summary>
        public enum erosiontype
        {
            cicle,
            rectangle
        }
    }
}

namespace Plugin.Garretor.EdgeLimit.NewHObject
{
}
