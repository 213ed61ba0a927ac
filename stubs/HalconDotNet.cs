// Stand-in for HALCON's HalconDotNet, which no registry serves here: the namespace, empty, since
// the steps name it in their usings and use nothing in it.
namespace HalconDotNet
{
}
