// Replacement of Evlatia.Hermes's stream callbacks: what the replies to one streamed request drive.
namespace Evlatia.Hermes.Client;

public sealed class StreamContext(Action<byte[]?> onItem, Action onCompleted, Action<Exception> onFailed, Action<byte[]?> onBatch)
{
    public Action<byte[]?> OnItem { get; } = onItem;
    public Action OnCompleted { get; } = onCompleted;
    public Action<Exception> OnFailed { get; } = onFailed;
    public Action<byte[]?> OnBatch { get; } = onBatch;
}
