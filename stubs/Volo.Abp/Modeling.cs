// Stand-in for ABP (Volo.Abp), not served here.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Volo.Abp.EntityFrameworkCore.Modeling;

public static class AbpEntityTypeBuilderExtensions
{
    public static void ConfigureByConvention(this EntityTypeBuilder b)
    {
        // Nothing to map: the stand-in's entities carry none of ABP's conventional properties.
    }
}
