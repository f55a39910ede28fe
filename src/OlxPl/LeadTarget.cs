/*
 * Declares an empty lead-target type with no fields or behavior.
 */
namespace Obsalin.OlxPl;

public class LeadTarget
{
}
