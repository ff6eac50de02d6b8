// Stand-in for the WebGrease package, which is not served here; the page only imports its namespace.
namespace WebGrease
{
}
