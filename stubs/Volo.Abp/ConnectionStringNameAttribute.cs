// Stand-in for ABP (Volo.Abp), not served here.
using System;

namespace Volo.Abp.Data;

public class ConnectionStringNameAttribute : Attribute
{
    /// <summary>
    /// The name is dropped here; ABP's attribute keeps it in Name.
    /// </summary>
    public ConnectionStringNameAttribute(string name)
    {
    }
}
