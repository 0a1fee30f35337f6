// Stand-in for ABP (Volo.Abp), not served here.
using System;

namespace Volo.Abp;

public static class Check
{
    public static void NotNull(object value, string parameterName)
    {
        if (value == null)
        {
            throw new ArgumentNullException(parameterName);
        }
    }
}
