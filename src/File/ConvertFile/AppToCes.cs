/*
 * Declares an empty converter type with only a parameterless constructor.
 */
namespace CanEditor.Src.File.ConvertFile
{
    public class AppToCes
    {

        public AppToCes()
        {
        }

    }
}
