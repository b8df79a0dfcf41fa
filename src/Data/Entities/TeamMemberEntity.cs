/*
 * One team member row. The team endpoint returns only active rows in ascending SortOrder, so a row
 * with IsActive false is left out.
 */
namespace GalvaTia.Api.Data.Entities;

public class TeamMemberEntity
{
    public int Id { get; set; }
    public int SortOrder { get; set; }
    public bool IsActive { get; set; }
    public string NameAr { get; set; } = string.Empty;
    public string NameEn { get; set; } = string.Empty;
    public string TitleAr { get; set; } = string.Empty;
    public string TitleEn { get; set; } = string.Empty;
    public string BioAr { get; set; } = string.Empty;
    public string BioEn { get; set; } = string.Empty;
}
