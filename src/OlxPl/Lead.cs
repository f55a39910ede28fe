/*
 * Declares an empty lead type; SetData stores lists of it.
 */
namespace Obsalin.OlxPl;

public class Lead
{
}
