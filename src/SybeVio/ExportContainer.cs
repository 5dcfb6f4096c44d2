/*
 * Declares a class holding one static reference to its own type, initially null.
 */
using Google.GData.Client;
using Google.GData.Contacts;
using Google.GData.Extensions;

namespace SybeVio
{
    class ExportContainer
    {
        static ExportContainer _glbExport = null;
    }
}
