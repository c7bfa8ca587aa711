/*
 * Builds the catalogue of input and output reports as arrays indexed by report position, and maps
 * those same positions to table names. Each Get...ReportArray call allocates a fresh array of the
 * requested size. It fills fixed slots with Report objects that pair an EltaRexResource value with
 * a table name, and leaves slots without a Report null. The GetTableName_ methods answer the
 * position-to-name question through their own switch statements, not through the arrays, so the
 * arrays and the switches must be edited together.
 */
namespace EltaRex
{
    public static class ReportCollection
    {
        /// <summary>
        /// Holds the array built by the latest GetInputReportArray call; each call replaces it.
        /// </summary>
        private static Report[] inputReportArray;
        /// <summary>
        /// Plays the same role for GetOutputReportArray.
        /// </summary>
        private static Report[] outputReportArray;

        /// <summary>
        /// nprmpt sets the array length and must be at least 44, because slots 0 to 43 are always
        /// written. A smaller value throws IndexOutOfRangeException at the first slot past the end;
        /// for example, nprmpt 10 fails at index 10. A negative value throws OverflowException at
        /// allocation. Any length above 44 leaves the extra slots null.
        /// </summary>
        public static Report[] GetInputReportArray(int nprmpt)
        {
            inputReportArray = new Report[nprmpt];

            // A null slot keeps its place in the numbering but carries no Report, so code that
            // walks the array has to skip nulls. Here slots 0, 1, 2, 9, 10 and 27 are null.
            inputReportArray[0] = null; // Title Page
            inputReportArray[1] = null; // Header and Page Numbers
            inputReportArray[2] = null; // Job Information
            // Each slot pairs an EltaRexResource value with a table name. Where GetTableName_Input
            // has a case for the same index, it returns this same name, since both are keyed only
            // by position.
            inputReportArray[3] = new Report(EltaRexResource.Coordinates, "Coordinates_Data_Listing");
            inputReportArray[4] = new Report(EltaRexResource.Pipe_Properties, "Pipe_Properties_Data_Listing");
            inputReportArray[5] = new Report(EltaRexResource.Material_Properties, "Material_Data_Listing");
            inputReportArray[6] = new Report(EltaRexResource.Material_Allowables, "Material_Allowable_Data_Listing");
            inputReportArray[7] = new Report(EltaRexResource.Temperature_and_Pressure, "Press_Temp_Data_Listing");
            inputReportArray[8] = new Report(EltaRexResource.Segments_Data, "Segment_Data_Listing");
            inputReportArray[9] = null; // CAESAR II Run Conditions
            inputReportArray[10] = null; // Input Units Summary
            inputReportArray[11] = new Report(EltaRexResource.Beam, "Beam_Point_Data_Listing");
            inputReportArray[12] = new Report(EltaRexResource.Forces_and_Displacements, "Forces_Displacements_Data_Listing");
            inputReportArray[13] = new Report(EltaRexResource.Thermal_Anchor_Movements, "Thermal_Anchor_Movement_Data_Listing");
            inputReportArray[14] = new Report(EltaRexResource.Seismic_Anchor_Movements, "SAM_Data_Listing");
            inputReportArray[15] = new Report(EltaRexResource.Earthquake_Scale_Factors, "Earthquake_Factor_Data_Listing");
            inputReportArray[16] = new Report(EltaRexResource.Soil_Properties, "Soil_Data_Listing");
            inputReportArray[17] = new Report(EltaRexResource.Loads_Summary, "Load_Summary_Data_Listing");
            inputReportArray[18] = new Report(EltaRexResource.Support, "Support_Data_Listing");
            inputReportArray[19] = new Report(EltaRexResource.Bend, "Bend_Data_Listing");
            inputReportArray[20] = new Report(EltaRexResource.Tee, "Tee_Data_Listing");
            inputReportArray[21] = new Report(EltaRexResource.Valve, "Valve_Data_Listing");
            inputReportArray[22] = new Report(EltaRexResource.Flange, "Flange_Data_Listing");
            inputReportArray[23] = new Report(EltaRexResource.User_SIF, "User_SIF_Data_Listing");
            inputReportArray[24] = new Report(EltaRexResource.Reducer, "Reducer_Data_Listing");
            inputReportArray[25] = new Report(EltaRexResource.Rigid_pipe, "Rigid_Pipe_Data_Listing");
            inputReportArray[26] = new Report(EltaRexResource.Reference_Points, "Reference_Point_Listing");
            inputReportArray[27] = null; // Graphic
            inputReportArray[28] = new Report(EltaRexResource.Gross_Discontinuity_Stress, "Gross_Disc_Data_Listing");
            inputReportArray[29] = new Report(EltaRexResource.Design_Temp_and_Pressure, "Design_Press_Temp_Data_Listing");
            inputReportArray[30] = new Report(EltaRexResource.Center_of_Gravity, "Center_Of_Gravity_Data_Listing");
            inputReportArray[31] = new Report(EltaRexResource.Load_Case_Description, "Load_Case_Description_Listing");
            // GetTableName_Input has cases only up to index 31, so for slots 32 to 43 it returns
            // an empty string even though a Report with a table name sits here.
            inputReportArray[32] = new Report(EltaRexResource.Tee_Flexibility, "Tee_Flexibilities_Data_Listing");
            inputReportArray[33] = new Report(EltaRexResource.Hydrotest_Temp_Pressure, "Hydrotest_Load_Summary");
            inputReportArray[34] = new Report(EltaRexResource.Cut_Short, "Cut_Short_Data_Listing");
            inputReportArray[35] = new Report(EltaRexResource.User_Weld_Factor, "Weld_Efficiency_Factors_Data_Listing");
            inputReportArray[36] = new Report(EltaRexResource.Out_of_Roundness, "Out_Of_Roundness_Data_Lisitng");
            inputReportArray[37] = new Report(EltaRexResource.Hydrodynamic, "Hydrodynamic_Data_Listing");
            inputReportArray[38] = new Report(EltaRexResource.Added_Weight, "Additional_Weight_Data_Lisitng");
            inputReportArray[39] = new Report(EltaRexResource.Point_Summary, "Points_Summary");
            inputReportArray[40] = new Report(EltaRexResource.Nozzle, "Nozzle_Data_Lisitng");
            inputReportArray[41] = new Report(EltaRexResource.Flexible_Joint, "Flexible_Joint_Data_Listing");
            inputReportArray[42] = new Report(EltaRexResource.Anchor, "Anchor_Data_Listing");
            inputReportArray[43] = new Report(EltaRexResource.Point_Connectivity, "Point_Connectivity");
            // The caller receives the same array object that the static field holds, so a change
            // made through either is seen through the other until the next call replaces the
            // field.
            return inputReportArray;
        }

        /// <summary>
        /// nprmpt must be at least 29, because slots 0 to 28 are written. Larger values leave
        /// trailing nulls; smaller or negative values throw as they do in GetInputReportArray.
        /// </summary>
        public static Report[] GetOutputReportArray(int nprmpt)
        {
            // A new array is allocated on every call, so an array returned earlier is no longer
            // the one held in outputReportArray.
            outputReportArray = new Report[nprmpt];

            outputReportArray[0] = new Report(EltaRexResource.Displacement, "Displacement_Data");
            outputReportArray[1] = new Report(EltaRexResource.Support, "Support_Forces");
            outputReportArray[2] = new Report(EltaRexResource.Restraint, "Restraint_Reactions");
            outputReportArray[3] = new Report(EltaRexResource.Forces_Moments, "Forces_Moments");
            // Slots 4, 5, 11, 13, 14 and 17 stay null, which keeps every later report at its fixed
            // position.
            outputReportArray[4] = null;
            outputReportArray[5] = null;
            outputReportArray[6] = new Report(EltaRexResource.Frequency, "Frequencies");
            outputReportArray[7] = new Report(EltaRexResource.Mode_Shapes, "Mode_Shapes");
            // GetTableName_Output returns an empty string for this index even though the Report
            // here names a table. Indices 15, 16, 21, 22 and 28 behave the same way.
            outputReportArray[8] = new Report(EltaRexResource.Equipment, "Equipment");
            outputReportArray[9] = new Report(EltaRexResource.Soil, "Soil_Forces_Deformation");
            outputReportArray[10] = new Report(EltaRexResource.Beam_Forces, "Beam_Forces_Moments");
            // GetTableName_Output still returns a table name for this null slot, as it does for
            // the null slot at index 4.
            outputReportArray[11] = null;   // General Pipe Stress Report
            outputReportArray[12] = new Report(EltaRexResource.Accelerations, "Acceleration");
            outputReportArray[13] = null;   // Load Summary
            outputReportArray[14] = null;   // Graphic
            outputReportArray[15] = new Report(EltaRexResource.Result_Summary, "Result_Summary");
            outputReportArray[16] = new Report(EltaRexResource.Analysis_Summary, "Analysis_Summary");
            outputReportArray[17] = null;   // ASME III Appendix CC Result
            outputReportArray[18] = new Report(EltaRexResource.Steam_Relief, "Steam_Relief");
            outputReportArray[19] = new Report(EltaRexResource.Bend_Angular_Dist, "Bend_Angular_Distortion");
            outputReportArray[20] = new Report(EltaRexResource.Reference_Loads, "Reference_Loads");
            outputReportArray[21] = new Report(EltaRexResource.Stress_Indices, "Stress_Indices");
            outputReportArray[22] = new Report(EltaRexResource.Fatigue, "Fatigue_Loadsets_Eq_10");
            outputReportArray[23] = new Report(EltaRexResource.Tee_Plastic_Strain, "Tee_Plastic_Strain");
            outputReportArray[24] = new Report(EltaRexResource.Flange_Summary, "Flange_Analysis_Summary");
            outputReportArray[25] = new Report(EltaRexResource.HDPE_Code_Comp, "HDPE_Code_Compliance");
            outputReportArray[26] = new Report(EltaRexResource.Cumulative_Usage, "Cumulative_Usage_Factor");
            outputReportArray[27] = new Report(EltaRexResource.Tee_Local_Moments, "Tee_Local_Moments");
            outputReportArray[28] = new Report(EltaRexResource.Upheaval_Buckling, "Upheaval_Buckling");
            
            return outputReportArray;
        }

        /// <summary>
        /// Maps an output report position to a table name through a switch that is separate from
        /// GetOutputReportArray. Indices with no case, including 5, 13, 14, 17, 28, negative values
        /// and anything above 27, keep the empty string set at the start. The order of the cases
        /// does not matter, because each one ends in break and the labels are distinct.
        /// </summary>
        public static string GetTableName_Output(int reportIndex)
        {
            string tableName = "";
            switch (reportIndex)
            {
                case 0:
                    tableName = "Displacement_Data";
                    break;
                case 1:
                    tableName = "Support_Forces";
                    break;
                case 2:
                    tableName = "Restraint_Reactions";
                    break;
                case 3:
                    tableName = "Forces_Moments";
                    break;
                case 4:
                    tableName = "Code_Compliance";
                    break;
                case 6:
                    tableName = "Frequencies";
                    break;
                case 7:
                    tableName = "Mode_Shapes";
                    break;
                case 8:
                    // Index 8 sets the empty string explicitly, which gives the same result as
                    // having no case; 15, 16, 21 and 22 work the same way.
                    tableName = "";
                    break;
                case 9:
                    tableName = "Soil_Forces_Deformation";
                    break;
                case 11:
                    tableName = "General_Pipe_Stress_Report";
                    break;
                case 10:
                    tableName = "Beam_Forces_Moments";
                    break;
                case 12:
                    tableName = "Acceleration";
                    break;
                case 15:
                    tableName = "";
                    break;
                case 16:
                    tableName = "";
                    break;
                case 18:
                    tableName = "Steam_Relief";
                    break;
                case 19:
                    tableName = "Bend_Angular_Distortion";
                    break;
                case 20:
                    tableName = "Reference_Loads";
                    break;
                case 21:
                    tableName = "";
                    break;
                case 22:
                    tableName = "";
                    break;
                case 23:
                    tableName = "Tee_Plastic_Strain";
                    break;
                case 24:
                    tableName = "Flange_Analysis_Summary";
                    break;
                case 25:
                    tableName = "HDPE_Code_Compliance";
                    break;
                case 26:
                    tableName = "Cumulative_Usage_Factor";
                    break;
                case 27:
                    tableName = "Tee_Local_Moments";
                    break;
            }
            // The result is never null; any index that no case matches returns the empty string.
            return tableName;
        }

        /// <summary>
        /// Maps an input report position to the table name used at that position in
        /// GetInputReportArray. Only 3–8, 11–26 and 28–31 have cases. Every other index, including
        /// the null slots 0–2, 9, 10 and 27 and everything from 32 on, returns the empty string.
        /// </summary>
        public static string GetTableName_Input(int reportIndex)
        {
            string tableName = "";
            // The cases are listed out of numeric order, and the lookup does not depend on that
            // order.
            switch (reportIndex)
            {
                case 19:
                    tableName = "Bend_Data_Listing";
                    break;
                case 3:
                    tableName = "Coordinates_Data_Listing";
                    break;
                case 8:
                    tableName = "Segment_Data_Listing";
                    break;
                case 31:
                    tableName = "Load_Case_Description_Listing";
                    break;
                case 18:
                    tableName = "Support_Data_Listing";
                    break;
                case 22:
                    tableName = "Flange_Data_Listing";
                    break;
                case 26:
                    tableName = "Reference_Point_Listing";
                    break;
                case 12:
                    tableName = "Forces_Displacements_Data_Listing";
                    break;
                case 13:
                    tableName = "Thermal_Anchor_Movement_Data_Listing";
                    break;
                case 14:
                    tableName = "SAM_Data_Listing";
                    break;
                case 15:
                    tableName = "Earthquake_Factor_Data_Listing";
                    break;
                case 20:
                    tableName = "Tee_Data_Listing";
                    break;
                case 4:
                    tableName = "Pipe_Properties_Data_Listing";
                    break;
                case 5:
                    tableName = "Material_Data_Listing";
                    break;
                case 6:
                    tableName = "Material_Allowable_Data_Listing";
                    break;
                case 7:
                    tableName = "Press_Temp_Data_Listing";
                    break;
                case 24:
                    tableName = "Reducer_Data_Listing";
                    break;
                case 28:
                    tableName = "Gross_Disc_Data_Listing";
                    break;
                case 29:
                    tableName = "Design_Press_Temp_Data_Listing";
                    break;
                case 30:
                    tableName = "Center_Of_Gravity_Data_Listing";
                    break;
                case 25:
                    tableName = "Rigid_Pipe_Data_Listing";
                    break;
                case 23:
                    tableName = "User_SIF_Data_Listing";
                    break;
                case 11:
                    tableName = "Beam_Point_Data_Listing";
                    break;
                case 21:
                    tableName = "Valve_Data_Listing";
                    break;
                case 17:
                    tableName = "Load_Summary_Data_Listing";
                    break;
                case 16:
                    tableName = "Soil_Data_Listing";
                    break;
            }
            return tableName;
        }
    }
}
