// Stand-in for the SunnyUI package, which the registry does not serve: one shared settings
// instance per type, made on first use.
namespace Sunny.UI
{
    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        public static TConfig Current => current ?? (current = new TConfig());
    }
}
