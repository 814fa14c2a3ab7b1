/*
 * Workflow activity that maps the name of a changed column property to the kind of ALTER COLUMN
 * change it needs, and returns that as the activity's result.
 */
using System.Activities;
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class GetColumnPropertyChange : CodeActivity<AlterColumnChangeMethods>
    {
        public InArgument<string> ColumnProperty { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            if (this.ColumnProperty == null)
            {
                metadata.AddValidationError("ColumnProperty is required.");
            }

            base.CacheMetadata(metadata);
        }

        protected override AlterColumnChangeMethods Execute(CodeActivityContext context)
        {
            string columnProperty = context.GetValue(this.ColumnProperty);

            return this.GetChangeMethod(columnProperty);
        }

        private AlterColumnChangeMethods GetChangeMethod(string deltaChangeProperty)
        {
            // Invalid is the starting value and is returned for any name not listed below.
            AlterColumnChangeMethods changeMethod = AlterColumnChangeMethods.Invalid;

            // Matching ignores case through ToLower. 'Length', 'DataScale', 'DataPrecision' and
            // 'Type' map to DataTypeOrSize, 'IsNullable' to Nullable, and 'DefaultValue' to
            // Default. A null property throws here.
            switch (deltaChangeProperty.ToLower())
            {
                case "length":
                case "datascale":
                case "dataprecision":
                case "type":
                    changeMethod = AlterColumnChangeMethods.DataTypeOrSize;
                    break;
                case "isnullable":
                    changeMethod = AlterColumnChangeMethods.Nullable;
                    break;
                case "defaultvalue":
                    changeMethod = AlterColumnChangeMethods.Default;
                    break;
                default:
                    break;
            }

            return changeMethod;
        }
    }
}
