/*
 * Defines a static class holding one public string constant.
 */
namespace Bodi.DortaNo
{
    public static class Konstanten
    {
        public const string Archiv = "Archiv";
    }
}
