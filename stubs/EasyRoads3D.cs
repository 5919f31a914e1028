// Stand-in for the EasyRoads3D road tool: UIYonetim imports its namespace and calls nothing in it.
namespace EasyRoads3D
{
}
