/*
 * Empty marker type that names the Grouting localization resource; its texts come from module
 * configuration.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Grouting.Localization;

[LocalizationResourceName("Grouting")]
public class GroutingResource
{

}
