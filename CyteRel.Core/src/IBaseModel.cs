namespace CyteRel.Core
{
    /// <summary>
    /// Marker for the models that lists and the approve lists pass around without knowing their type.
    /// </summary>
    public interface IBaseModel
    {
    }
}
