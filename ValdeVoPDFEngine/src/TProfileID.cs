/*
 * Carries one ulong id as a mutable public field inside a reference type.
 */
namespace ValdeVo.PDFEngine
{
    public class TProfileID
    {
        public ulong id;

        /// <summary>
        /// Copies only the value, so later changes to either instance leave the other unchanged.
        /// </summary>
        public TProfileID(TProfileID rhs)
        {
            this.id = rhs.id;
        }

        public TProfileID(ulong _id)
        {
            this.id = _id;
        }

        public TProfileID()
        {
            this.id = 0L;
        }
    }
}
