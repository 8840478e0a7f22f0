/*
 * Three-way label separating workout templates, scheduled workouts and recorded ones.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvveVik
{
	internal enum WorkoutKind {Template,Scheduled,Recorded};
}
