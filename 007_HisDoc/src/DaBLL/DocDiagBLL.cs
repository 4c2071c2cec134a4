/*
 * Gives the diagnosis dictionary the inherited search, read and write calls, using ArgSearch to
 * search and Doc_DiagDict as the record type.
 */
using EvtaVia.Win;
using static His.Com.Doc.DocDiag;
using His.DBModel;

namespace His.Doc.DaBLL {
    class DocDiagBLL:BLLCrud<ArgSearch,Doc_DiagDict> {
        protected override string ControllerName {
            get { return "Doc/DocDiag"; }
        }
    }
}
