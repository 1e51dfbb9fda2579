/*
 * Lists section shapes starting at 1, so an unset value of 0 matches no member.
 */
namespace CoreModel
{
    public enum sectionShapeType
    {
        Rectangular = 1,
        Circular = 2,
    }
}
