// Stand-in for the AOT namespace (Unity engine, IL2CPP/Mono AOT): only the namespace is used.
namespace AOT
{
}
