using System;
namespace BelleTor.DeviceService.Definitions
{
    /// <summary>
    /// Contract for a fiscal printer in the common device model. Method names keep the lower-camel
    /// JavaPOS spelling, so they line up with the string names used elsewhere for dispatch. Amounts
    /// are passed as Int64 and quantities as Int32, so no floating-point rounding enters totals at
    /// this layer.
    /// </summary>
    public interface IFiscalPrinter : IUPOSDevice
    {
        //Methods
        /// <summary>
        /// Increments the number of printed fiscal documents.
        /// </summary>
        void beginFiscalDocument(int documentAmount);
        /// <summary>
        /// Begins a fiscal receipt.
        /// </summary>
        void beginFiscalReceipt(Boolean printHeader);
        /// <summary>
        /// Prepares the printer to revceive fixed output.
        /// </summary>
        void beginFixedOutput(Int32 station, Int32 documentType);
        /// <summary>
        /// Prepares the device for an insertion.
        /// </summary>
        void beginInsertion(Int32 timeout);
        /// <summary>
        /// Specifies the VAT index for subsequent item print requests.
        /// </summary>
        void beginItemList(Int32 vatID);
        /// <summary>
        /// Prepares the fiscal printer to receive nonfiscal receipt or slip mode printing (non-fiscal receipt).
        /// </summary>
        void beginNonFiscal();
        /// <summary>
        /// Prepares the device for a removal.
        /// </summary>
        void beginRemoval(Int32 timeout);
        /// <summary>
        /// Changes the state of the device to training.
        /// </summary>
        void beginTraining();
        /// <summary>
        /// Clears an error condition reported by the printer.
        /// </summary>
        void clearError();
        /// <summary>
        /// Ends the current fiscal document.
        /// </summary>
        void endFiscalDocument();
        /// <summary>
        /// Ends the fiscal receipt.
        /// </summary>
        void endFiscalReceipt(Boolean printHeader);
        /// <summary>
        /// Ends printing on the specified station of the printer.
        /// </summary>
        void endFixedOutput();
        /// <summary>
        /// Completes an insertion operation.
        /// </summary>
        void endInsertion();
        /// <summary>
        /// Ends the item list active for the current receipt.
        /// </summary>
        void endItemList();
        /// <summary>
        /// Ends nonfiscal receipt or slip mode printing.
        /// </summary>
        void endNonFiscal();
        /// <summary>
        /// Completes a removal operation.
        /// </summary>
        void endRemoval();
        /// <summary>
        /// Ends training mode.
        /// </summary>
        void endTraining();
        /// <summary>
        /// Returns the last fiscal receipt number, the last fiscal document order number, current status printer regists.
        /// </summary>
        FiscalDataItem getData(Int32 dataItem, Int32 optArgs);
        /// <summary>
        /// Returns the current state printer date.
        /// </summary>
        String getDate();
        /// <summary>
        /// Returns totalizer information. Can be used to retrieve running totals.
        /// </summary>
        String getTotalizer(Int32 vatID, Int32 optArgs);
        /// <summary>
        /// Returns the VAT rate for the given index.
        /// </summary>
        Int32 getVatEntry(Int32 vatID, Int32 optArgs);
        /// <summary>
        /// Prints a duplicate of the most recent fiscal receipt.
        /// </summary>
        void printDuplicateReceipt();
        /// <summary>
        /// Prints a line of a fiscal document.
        /// </summary>
        void printFiscalDocumentLine(String documentLine);
        /// <summary>
        /// Prints the given block of non-fiscal formatted data on a station, defined by parameter.
        /// </summary>
        void printFixedOutput(Int32 documentType, Int32 lineNumber, String data);
        /// <summary>
        /// Prints a single line of data in non-fiscal mode.
        /// </summary>
        void printNormal(Int32 station, String data);
        /// <summary>
        /// Performs a periodic totals report.
        /// </summary>
        void printPeriodicTotalsReport(String date1, String date2);
        /// <summary>
        /// Prints a power loss report.
        /// </summary>
        void printPowerLossReport();
        /// <summary>
        /// Prints a cash amount.
        /// </summary>
        void printRecCash(Int64 amount);
        /// <summary>
        /// Prints a item line. This method adjusts the subtotal and the transaction monetary total.
        /// </summary>
        void printRecItem(String description, System.Int64 price, Int32 quantity, Int32 vatInfo, Int64 unitPrice, String unitName);
        /// <summary>
        /// Prints an adjustment (discount or charge) to the most recent line of recorded information.
        /// </summary>
        void printRecItemAdjustment(Int32 adjustmentType, String description, Int64 amount, Int32 vatInfo);
        /// <summary>
        /// Voids a prior adjustment (discount or charge) with an amount.
        /// </summary>
        void printRecItemAdjustmentVoid(Int32 adjustmentType, String description, Int64 amount, Int32 vatInfo);
        /// <summary>
        /// Prints an item line. This method adjusts the subtotal and the transaction monetary total.
        /// </summary>
        void printRecItemFuel(String description, Int64 price, Int32 quantity, Int32 vatInfo, Int64 unitPrice, String unitName, Int64 specialTax, String specialTaxName);
        /// <summary>
        /// Voids a preceding printRecItemFuel(String, long, int, int, long, String, long, String) method call.
        /// </summary>
        void printRecItemFuelVoid(String description, Int64 price, Int32 vatInfo, Int64 specialTax);
        /// <summary>
        /// Prints a return as a negative subtotal slip or fiscal receipt
        /// </summary>
        void printRecItemRefund(String description, Int64 amount, Int32 quantity, Int32 vatInfo, Int64 unitAmount, String unitName);
        /// <summary>
        /// Voids the preceding printRecItemRefund method item.
        /// </summary>
        void printRecItemRefundVoid(String description, Int64 amount, Int32 quantity, Int32 vatInfo, Int64 unitAmount, String unitName);
        /// <summary>
        /// Voids a preceding printRecItem method item.
        /// </summary>
        void printRecItemVoid(String description, Int64 price, Int32 quantity, Int32 vatInfo, Int64 unitPrice, String unitName);
        /// <summary>
        /// Prints a free text in the item list of the fiscal document.
        /// </summary>
        void printRecMessage(String message);
        /// <summary>
        /// Prints an amount that is not paid.
        /// </summary>
        void printRecNotPaid(String description, Int64 amount);
        /// <summary>
        /// Prints a discount or a charge that involves one or more line items.
        /// </summary>
        void printRecPackageAdjustment(Int32 adjustmentType, String description, String vatAdjustment);
        /// <summary>
        /// Voids a preceding printRecPackageAdjustment method call.
        /// </summary>
        void printRecPackageAdjustVoid(Int32 adjustmentType, String vatAdjustment);
        /// <summary>
        /// Prints a refund of the given amount.
        /// </summary>
        void printRecRefund(String description, Int64 amount, Int32 vatInfo);
        /// <summary>
        /// Voids a preceding printRecRefund method call.
        /// </summary>
        void printRecRefundVoid(String description, Int64 amount, Int32 vatInfo);
        /// <summary>
        /// Prints the current subtotal.
        /// </summary>
        void printRecSubtotal(Int64 amount);
        /// <summary>
        /// Prints a discount or a charge on the subtotal.
        /// </summary>
        void printRecSubtotalAdjustment(Int32 adjustmentType, String description, Int64 amount);
        /// <summary>
        /// Voids a preceding printRecSubtotalAdjustment method item.
        /// </summary>
        void printRecSubtotalAdjustVoid(Int32 adjustmentType, Int64 amount);
        /// <summary>
        /// Prints a tax identification number for the customer.
        /// </summary>
        void printRecTaxID(String taxId);
        /// <summary>
        /// Prints the total of a payment.
        /// </summary>
        void printRecTotal(Int64 total, Int64 payment, String description);
        /// <summary>
        /// Voids the current receipt.
        /// </summary>
        void printRecVoid(String description);
        /// <summary>
        /// Prints a report according to the given report type.
        /// </summary>
        void printReport(Int32 reportType, String startNum, String endNum);
        /// <summary>
        /// Prints a X-report on the fiscal printer.
        /// </summary>
        void printXReport();
        /// <summary>
        /// Prints a Z-report on the fiscal printer.
        /// </summary>
        void printZReport();
        /// <summary>
        /// Resets the fiscal printer.
        /// </summary>
        void resetPrinter();
        /// <summary>
        /// Changes the currency currently used by the fiscal printer.
        /// </summary>
        void setCurrency(Int32 newCurrency);
        /// <summary>
        /// Sets the internal daytime presented on printer.
        /// </summary>
        void setDate(String date);
        /// <summary>
        /// Programs a line of free text on the header that is printed on all subsequent fiscal receipts.
        /// </summary>
        void setHeaderLine(Int32 lineNumber, String text, Boolean doubleWidth);
        /// <summary>
        /// Sets the POS operator number and cashier number.
        /// </summary>
        void setPOSID(String POSID, String cashierID);
        /// <summary>
        /// Sets the merchant's tax ID and other related information.
        /// </summary>
        void setStoreFiscalID(String ID);
        /// <summary>
        /// Programs a trailer line on fiscal receipt.
        /// </summary>
        void setTrailerLine(Int32 lineNumber, String text, Boolean doubleWidth);
        /// <summary>
        /// Sets the application VAT table.
        /// </summary>
        void setVatTable();
        /// <summary>
        /// Changes the product VAT value without changing tax group.
        /// </summary>
        void setVatValue(Int32 vatID, String vatValue);
        /// <summary>
        /// Verifies that a given description is supported by the fiscal printer.
        /// </summary>
        void verifyItem(String itemName, Int32 vatID);
        /// <summary>
        /// These four members carry no doc comments. printNonFiscal takes a station like
        /// printNormal, and setEnabled has the same void, Boolean shape as on the line display, POS
        /// printer and RFID scanner.
        /// </summary>
        void printNonFiscal(Int32 station, String data);
        void setEnabled(Boolean isToEnable);
        /// <summary>
        /// beginOutput and commitOutput are a pair; an implementation is expected to see
        /// beginOutput first and commitOutput to close the batch.
        /// </summary>
        void beginOutput();
        void commitOutput();
    }
}
