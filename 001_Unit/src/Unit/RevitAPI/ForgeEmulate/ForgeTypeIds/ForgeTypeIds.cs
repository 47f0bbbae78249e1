/*
 * Holds one shared ForgeTypeId made by the parameterless constructor, named as the invalid value.
 */
using Welvidor.RevitAPI.Unit.ForgeEmulate;

namespace Welvidor.RevitAPI.Unit.ForgeSupport
{
    public static class ForgeTypeIds
    {
       public static readonly ForgeTypeId INVALID_VALUE = new ForgeTypeId();
    }
}
