// Stand-in for the xnConnection interface of the ZenrorioComDatabase COM library, another library
// of the components' maker that cannot be had here. _cptTimeSurveyDets.Initialize takes it; nothing
// calls a member of it, so it has none.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
