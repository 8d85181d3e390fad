using LanlaNex.Platform.Core;
using LanlaNex.Platform.Core.DataManagement;
using LanlaNex.Platform.Storage.Query;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
}
