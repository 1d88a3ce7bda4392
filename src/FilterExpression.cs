namespace PELLANOR
{
    /// <summary>
    /// One filter expression of a filtered list (iFiltered).
    /// </summary>
    public class FilterExpression
    {
    }
}
