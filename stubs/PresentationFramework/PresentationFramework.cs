// Stand-in for WPF's PresentationFramework, for the tests under Mono only: WPF runs on Windows
// alone. It holds no behaviour, just the types that LorvaRia.exe's classes derive from or keep in
// fields, so that Entity Framework can list that assembly's types and find the entity classes.
namespace System.Windows
{
    public class Application { }
    public class Window { }
}

namespace System.Windows.Controls
{
    public class Page { }
    public class Frame { }
    public class Button { }
    public class ListView { }
    public class MenuItem { }
}

namespace System.Windows.Markup
{
    public interface IStyleConnector { }
}
