// Stand-in for Liang.LanguageLibrary, an outside library that no package registry serves.
// The program only imports its namespace and calls nothing of it, so the namespace is all there is.
namespace Liang.LanguageLibrary
{
}
