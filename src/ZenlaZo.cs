/// <summary>
/// Imported by some windows; nothing in it is used.
/// </summary>
namespace ZenlaZo
{
}
