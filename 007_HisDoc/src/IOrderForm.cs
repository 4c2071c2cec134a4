/*
 * Order forms implement this so they can be handed a registration record.
 */
using His.DBModel;

namespace His.Doc {
    public interface IOrderForm {
        void SetRegPatient(Chr_Reg reg);
    }
}
