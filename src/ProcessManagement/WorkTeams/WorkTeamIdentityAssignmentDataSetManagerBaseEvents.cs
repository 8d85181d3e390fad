using System.Xml.Serialization;
using LanlaNex.Platform.Core.DataManagement;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
}
