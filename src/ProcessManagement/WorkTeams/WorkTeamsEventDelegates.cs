namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamManagerAddDelegate
		/// </summary>
		public delegate void WorkTeamManagerAddDelegate(
			object sender, WorkTeamManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamManagerUpdateDelegate
		/// </summary>
		public delegate void WorkTeamManagerUpdateDelegate(
			object sender, WorkTeamManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamManagerDeleteDelegate
		/// </summary>
		public delegate void WorkTeamManagerDeleteDelegate(
			object sender, WorkTeamManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamManagerPreDeleteDelegate
		/// </summary>
		public delegate void WorkTeamManagerPreDeleteDelegate(
			object sender, WorkTeamManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamManagerPreCreateBeforeTransactionDelegate
		/// </summary>
		public delegate void WorkTeamManagerPreCreateBeforeTransactionDelegate(
			object sender, WorkTeamManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamManagerPreUpdateBeforeTransactionDelegate
		/// </summary>
		public delegate void WorkTeamManagerPreUpdateBeforeTransactionDelegate(
			object sender, WorkTeamManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamDataSetManagerAddDelegate
		/// </summary>
		public delegate void WorkTeamDataSetManagerAddDelegate(
			object sender, WorkTeamDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamDataSetManagerUpdateDelegate
		/// </summary>
		public delegate void WorkTeamDataSetManagerUpdateDelegate(
			object sender, WorkTeamDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamDataSetManagerDeleteDelegate
		/// </summary>
		public delegate void WorkTeamDataSetManagerDeleteDelegate(
			object sender, WorkTeamDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamDataSetManagerDeleteKeysDelegate
		/// </summary>
		public delegate void WorkTeamDataSetManagerDeleteKeysDelegate(
			object sender, WorkTeamDataSetManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamDataSetManagerPreDeleteDelegate
		/// </summary>
		public delegate void WorkTeamDataSetManagerPreDeleteDelegate(
			object sender, WorkTeamDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentManagerAddDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentManagerAddDelegate(
			object sender, WorkTeamIdentityAssignmentManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentManagerUpdateDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentManagerUpdateDelegate(
			object sender, WorkTeamIdentityAssignmentManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentManagerDeleteDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentManagerDeleteDelegate(
			object sender, WorkTeamIdentityAssignmentManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentManagerPreDeleteDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentManagerPreDeleteDelegate(
			object sender, WorkTeamIdentityAssignmentManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentManagerPreCreateBeforeTransactionDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentManagerPreCreateBeforeTransactionDelegate(
			object sender, WorkTeamIdentityAssignmentManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentManagerPreUpdateBeforeTransactionDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentManagerPreUpdateBeforeTransactionDelegate(
			object sender, WorkTeamIdentityAssignmentManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentDataSetManagerAddDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentDataSetManagerAddDelegate(
			object sender, WorkTeamIdentityAssignmentDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentDataSetManagerUpdateDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentDataSetManagerUpdateDelegate(
			object sender, WorkTeamIdentityAssignmentDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentDataSetManagerDeleteDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentDataSetManagerDeleteDelegate(
			object sender, WorkTeamIdentityAssignmentDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentDataSetManagerDeleteKeysDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentDataSetManagerDeleteKeysDelegate(
			object sender, WorkTeamIdentityAssignmentDataSetManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamIdentityAssignmentDataSetManagerPreDeleteDelegate
		/// </summary>
		public delegate void WorkTeamIdentityAssignmentDataSetManagerPreDeleteDelegate(
			object sender, WorkTeamIdentityAssignmentDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentManagerAddDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentManagerAddDelegate(
			object sender, WorkTeamBusinessObjectAssignmentManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentManagerUpdateDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentManagerUpdateDelegate(
			object sender, WorkTeamBusinessObjectAssignmentManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentManagerDeleteDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentManagerDeleteDelegate(
			object sender, WorkTeamBusinessObjectAssignmentManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentManagerPreDeleteDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentManagerPreDeleteDelegate(
			object sender, WorkTeamBusinessObjectAssignmentManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentManagerPreCreateBeforeTransactionDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentManagerPreCreateBeforeTransactionDelegate(
			object sender, WorkTeamBusinessObjectAssignmentManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentManagerPreUpdateBeforeTransactionDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentManagerPreUpdateBeforeTransactionDelegate(
			object sender, WorkTeamBusinessObjectAssignmentManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentDataSetManagerAddDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentDataSetManagerAddDelegate(
			object sender, WorkTeamBusinessObjectAssignmentDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentDataSetManagerUpdateDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentDataSetManagerUpdateDelegate(
			object sender, WorkTeamBusinessObjectAssignmentDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentDataSetManagerDeleteDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentDataSetManagerDeleteDelegate(
			object sender, WorkTeamBusinessObjectAssignmentDataSetManagerEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentDataSetManagerDeleteKeysDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentDataSetManagerDeleteKeysDelegate(
			object sender, WorkTeamBusinessObjectAssignmentDataSetManagerDeleteEventArgs eventArgs);
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentDataSetManagerPreDeleteDelegate
		/// </summary>
		public delegate void WorkTeamBusinessObjectAssignmentDataSetManagerPreDeleteDelegate(
			object sender, WorkTeamBusinessObjectAssignmentDataSetManagerEventArgs eventArgs);
	
}
