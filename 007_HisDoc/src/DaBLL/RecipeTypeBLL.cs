/*
 * Gives recipe types the inherited search and CRUD calls, with ArgSearch and the Doc_RecipeType
 * record type.
 */
using EvtaVia.Win;
using static His.Com.Doc.RecipeType;
using His.DBModel;

namespace His.Doc.DaBLL {
    class RecipeTypeBLL:BLLCrud<ArgSearch,Doc_RecipeType> {
        protected override string ControllerName {
            get { return "Doc/RecipeType"; }
        }
    }
}
