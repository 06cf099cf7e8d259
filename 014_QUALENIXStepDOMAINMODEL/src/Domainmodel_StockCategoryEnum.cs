/*
 * Stock categories numbered 0 to 6 alphabetically, with unset at 7; a zero-initialized value reads
 * as anisotropic_material.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_StockCategoryEnum {
  kStockCategoryEnum_anisotropic_material = 0,
  kStockCategoryEnum_braided_assembly = 1,
  kStockCategoryEnum_discontinuous_fiber_assembly = 2,
  kStockCategoryEnum_filament_assembly = 3,
  kStockCategoryEnum_isotropic_material = 4,
  kStockCategoryEnum_stock_core = 5,
  kStockCategoryEnum_woven_assembly = 6,
  kStockCategoryEnum_unset = 7
}
}
