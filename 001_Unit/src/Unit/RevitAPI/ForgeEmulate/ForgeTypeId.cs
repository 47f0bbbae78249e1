using System;

namespace Welvidor.RevitAPI.Unit.ForgeEmulate
{
    /// <summary>
    /// ForgeTypeId is analog of Revit's ForgeTypeId: an identifier of a spec or a parameter group by its TypeId string.
    /// Two ids with the same TypeId are equal.
    /// </summary>
    public class ForgeTypeId
    {
        public ForgeTypeId()
            : this(String.Empty)
        {
        }

        public ForgeTypeId(String typeId)
        {
            if (typeId == null)
            {
                throw new ArgumentException("typeId is null");
            }
            this.typeId = typeId;
        }

        public String TypeId
        {
            get { return typeId; }
        }

        public override bool Equals(object obj)
        {
            ForgeTypeId other = obj as ForgeTypeId;
            return other != null && typeId == other.typeId;
        }

        public override int GetHashCode()
        {
            return typeId.GetHashCode();
        }

        private String typeId;
    }
}
