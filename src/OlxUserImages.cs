/*
 * Declares an empty user-images type with no fields or behavior.
 */
namespace Obsalin;

public class OlxUserImages
{
}
