// Stand-in for the Garretor VisionCore platform (the host), which is not here: its namespaces,
// empty, since the steps name them in their usings and use nothing in them.
namespace Garretor.VisionCore
{
}

namespace Garretor.VisionCore.InAndOut
{
}
