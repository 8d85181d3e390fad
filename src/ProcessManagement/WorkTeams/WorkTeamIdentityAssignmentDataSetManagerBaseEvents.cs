using System.Xml.Serialization;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
}
