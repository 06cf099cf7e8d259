/*
 * Adds up every byte of a payload body as an unsigned 32-bit sum; bytes 1, 2, 3 give 6.
 */
using Renrano.Data.Interface;

internal sealed class Checksum
{
    public static uint ComputeChecksum(IPayload payload)
    {
        uint check_sum = 0;
        var body = payload.Body;
        for(int i = 0; i < body.Length; i++)
        {
            check_sum += body[i];
        }

        return check_sum;
    }
}
