
namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
}
