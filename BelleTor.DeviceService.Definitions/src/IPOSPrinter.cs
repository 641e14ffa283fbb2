using System;
namespace BelleTor.DeviceService.Definitions
{
    /// <summary>
    /// IPOSPrinter provides an interface for printing bitmaps or markup strings.
    /// </summary>
    public interface IPOSPrinter : IUPOSDevice
    {
        /// <summary>
        /// Prints or otherwise processes the printed text to the specified station or feature.
        /// </summary>
        void printNormal(Int32 station, String data);

        /// <summary>
        /// Same signature as the fiscal printer's setEnabled. An implementation serving both
        /// interfaces can share a single method.
        /// </summary>
        void setEnabled(Boolean isToEnable);

        /// <summary>
        /// Prints a bar code with the specified symbology and dimensions at the specified station on the printer.
        /// </summary>
        void printBarCode(int station, String data, int symbology, int height, int width, int alignment, int textPosition);


        /// <summary>
        /// Prints the specified bitmap at the specified station on the printer.Bitmaps are printed according to the width of the printed text area.The printer driver maintains a bitmap buffer.
        /// </summary>
        void printMemoryBitmap(int station, String data, int type, int width, int alignment);


        /// <summary>
        /// printBitmap prints the specified file at the specified station of the printer.Bitmaps are printed according to the width of the printed text area.
        /// </summary>
        void printBitmap(int station, String fileName, int width, int alignment);

        /// <summary>
        /// Stores the specified file at the specified station of the printer in the printer driver memory to make it available for later printMemoryBitmap method calls.
        /// </summary>
        void setBitmap(int bitmapNumber, int station, String fileName, int width, int alignment);

        /// <summary>
        /// Prints a properly formatted markup string containing commands that the printer driver parses at the specified station of the printer.
        /// </summary>				 
        void printTransaction(int station, String data);

        /// <summary>
        /// Prepares the printer for a paper insertion.
        /// </summary>
        void beginInsertion(int timeout);

        /// <summary>
        /// Prepares the printer for a paper removal.
        /// </summary>
        void beginRemoval(int timeout);

        /// <summary>
        /// Selects the side of the document to print on.
        /// </summary>
        void changePrintSide(int newSide);

        /// <summary>
        /// Completes an insertion operation.
        /// </summary>
        void endInsertion();

        /// <summary>
        /// Ends a removal operation of the printer's paper.
        /// </summary>
        void endRemoval();

        /// <summary>
        /// Rotates the printing 90 degrees at the specified station.
        /// </summary>
        void rotatePrint(int station, int rotation);
    }
}
