/*
 * Keeps a running minimum or maximum for each bin over successive spectrum arrays. The first
 * array, or any array of a different length, is copied in as a new baseline. Later arrays of the
 * same length move each held element lower in MinHold mode or higher in MaxHold mode. ResetBuffer
 * drops the held state, and GetDataPeaks returns the held array, which is null before the first
 * feed.
 */
using System;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Buffer
{

    internal enum PeakHoldBufferMode
    {
        MinHold,
        MaxHold
    }


    internal class PeakHoldBuffer
    {
        private readonly PeakHoldBufferMode _bufferMode;

        private double[] _holdBuffer;


        public PeakHoldBuffer(PeakHoldBufferMode bufferMode)
        {
            _bufferMode = bufferMode;
        }

        public void FeedBuffer(double[] data)
        {
            // A length change throws away all held peaks. For example, MaxHold holding [1, 5] and
            // fed [3, 2] becomes [3, 5], while being fed [3, 2, 4] replaces it with [3, 2, 4].
            if (_holdBuffer == null || _holdBuffer.Length != data.Length)
            {
                // Buffer hasn't been initialized yet or payload is another size then current data buffer
                _holdBuffer = new double[data.Length];
                Array.Copy(data, _holdBuffer, _holdBuffer.Length);
            }
            else
            {
                for (int i = 0; i < _holdBuffer.Length; i++)
                {
                    double newValue = data[i];
                    switch (_bufferMode)
                    {
                        case PeakHoldBufferMode.MinHold:
                            if (_holdBuffer[i] > newValue)
                            {
                                _holdBuffer[i] = newValue;
                            }
                            break;
                        case PeakHoldBufferMode.MaxHold:
                            if (_holdBuffer[i] < newValue)
                            {
                                _holdBuffer[i] = newValue;
                            }
                            break;
                        default:
                            // This is reached only for a mode outside the two named values, and
                            // only on a feed that has the same length as the held array.
                            throw new NotSupportedException(string.Format("Hold buffer mode '{0}' has not been implemented yet.", _bufferMode.ToString()));
                    }
                }
            }
        }

        public void ResetBuffer()
        {
            _holdBuffer = null;
        }

        public double[] GetDataPeaks()
        {
            // This returns the internal array itself, so later feeds change the contents a caller
            // already holds.
            return _holdBuffer;
        }
    }
}
