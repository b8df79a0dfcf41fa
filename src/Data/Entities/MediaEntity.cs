/*
 * Holds only an Id and a creation time, with no other columns.
 */
namespace GalvaTia.Api.Data.Entities;

public class MediaEntity
{
    public int Id { get; set; }
    public DateTime CreatedAt { get; set; }
}
