/*
 * Exposes read-only PId, Id and Caption strings for tree-shaped models.
 */
namespace EvtaVia.Com
{
	public interface ITreeModel
	{
		string PId { get; }
		string Id { get; }
        string Caption { get; }
    }

   
}
