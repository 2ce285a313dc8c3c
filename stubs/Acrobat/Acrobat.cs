// Stands in for Adobe Acrobat's COM type library (namespace Acrobat), with only the two interfaces that
// PrintFile.PrintPDFFile casts the AcroExch.AVDoc and AcroExch.PDDoc objects to. The objects themselves come from
// an installed Acrobat through their ProgIDs, which these machines don't have.
namespace Acrobat
{
    public interface CAcroAVDoc
    {
        bool Open(string szFullPath, string szTempTitle);

        object GetPDDoc();

        bool PrintPagesSilent(int nFirstPage, int nLastPage, int nPSLevel, int bBinaryOk, int bShrinkToFit);

        bool Close(int bNoSave);
    }

    public interface CAcroPDDoc
    {
        int GetNumPages();
    }
}
