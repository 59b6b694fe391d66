/*
 * Receives a transfer's events: each finished stream with its bytes and item names, progress, and
 * completion.
 */
namespace Belrelor.Wia
{
    public interface ITransferCallback
    {
        void OnStreamFinished(byte[] bytes, string itemName, string fullItemName);
        void OnTransferStatus(int percent, ulong transferredBytes, int errorStatus);
        void OnTransferFinished();
        void OnOperationFinished();
    }
}
