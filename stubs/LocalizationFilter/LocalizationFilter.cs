// Stand-in for Microsoft.Samples.LocalizationFilter, outside sample code that no registry serves:
// the component the registration dialog creates. It changes nothing.
namespace Microsoft.Samples
{
    public class LocalizationFilter : System.ComponentModel.Component
    {
        public LocalizationFilter()
        {
        }
    }
}
