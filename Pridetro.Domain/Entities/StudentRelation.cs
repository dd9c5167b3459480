namespace Pridetro.Domain.Entities;

/// <summary>
/// A one-way kinship link from a student to a related student; the reverse link is a second row.
/// </summary>
public class StudentRelation
{
    public int Id { get; private set; }

    public int StudentId { get; private set; }
    public int RelatedStudentId { get; private set; }

    /// <summary>
    /// Free text, e.g. brother, sister, cousin.
    /// </summary>
    public string RelationshipType { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    // Navigation properties
    public Student? Student { get; private set; }
    public Student? RelatedStudent { get; private set; }

    /// <summary>
    /// For materialization; RelationshipType is filled afterwards.
    /// </summary>
    private StudentRelation()
    {
        RelationshipType = null!;
    }

    public StudentRelation(int studentId, int relatedStudentId, string relationshipType)
    {
        StudentId = studentId;
        RelatedStudentId = relatedStudentId;
        RelationshipType = relationshipType;
    }
}
