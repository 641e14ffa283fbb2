namespace ZALROZA.Core.Pluggin
{
    /// <summary>
    /// Premier pass scanner; registered when its plug-in is enabled (the main form enables its
    /// scan button by the registration).
    /// </summary>
    public interface IScanPremierPass
    {
    }

    /// <summary>
    /// Signature tablet; registered when its plug-in is enabled (the forms collect customer and
    /// merchant signatures only while one is registered).
    /// </summary>
    public interface ISign
    {
    }
}
