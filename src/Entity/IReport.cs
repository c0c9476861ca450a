/*
 * Interface for a message to be pushed, carrying a theme and a detail text.
 */
namespace OKPlatform.Domain.Entity
{
    //待推送消息抽象
    public interface IReport
    {
        string theme { get; set; }
        string detail { get; set; }
    }
}
