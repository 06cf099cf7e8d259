/*
 * Wraps a byte array as serialization or file data, recording its length once; the array is kept
 * by reference.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// シリアライズやファイル保存に使うデータ
    /// </summary>
    public class RenranoPayload : IPayload
    {
        public int Length { get; }
        public byte[] Body { get; }

        public RenranoPayload(byte[] body)
        {
            Length = body.Length;
            Body = body;
        }
    }
}
