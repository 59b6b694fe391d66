/*
 * Pairs a LineIndex with a decimal ScannedQuantity in a mutable value type, so assigning a
 * ScanOriginal copies both values.
 */
using Pilot.Shared.Models;
using Belrelor.Records;

namespace WebServices.Services {
	public struct ScanOriginal {
		public ScanOriginal(LineIndex lineIndex, decimal scannedQuantity) {
			this.LineIndex = lineIndex;
			this.ScannedQuantity = scannedQuantity;
		}

		public LineIndex LineIndex { get; set; }
		public decimal ScannedQuantity { get; set; }
	}
}
