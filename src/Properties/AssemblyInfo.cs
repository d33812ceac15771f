// The assembly's product, company and version are set in XmlToGDFF.csproj.
namespace XmlToGDFF.Properties
{
}
