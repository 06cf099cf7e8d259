/*
 * Role codes for an annotation placeholder: annotation_text 0, gps_data 1, and unset 2 when no
 * role is chosen.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_AnnotationPlaceholderOccurrenceRoleEnum : int {
    kAnnotationPlaceholderOccurrenceRoleEnum_annotation_text = 0,
    kAnnotationPlaceholderOccurrenceRoleEnum_gps_data = 1,
    kAnnotationPlaceholderOccurrenceRoleEnum_unset = 2,
  }
}
