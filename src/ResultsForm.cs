/*
 * Builds the results window through its designer half, which creates and lays out the summary,
 * filter and results controls declared here. The constructor runs InitializeComponent, and Dispose
 * releases the components container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class ResultsForm : Form
{
    private GroupBox resultsGroupBox;
    private GroupBox summaryGroupBox;
    private Button closeButton;
    private Label totalLabel;
    private Label totalValueLabel;
    private Label sentLabel;
    private Label sentValueLabel;
    private ListView resultsListView;
    private ColumnHeader addressColumn;
    private ColumnHeader statusColumn;
    private ColumnHeader dateColumn;
    private Label failedLabel;
    private Label failedValueLabel;
    private GroupBox filterGroupBox;
    private GroupBox optionsGroupBox;
    private RadioButton firstOptionRadioButton;
    private RadioButton secondOptionRadioButton;
    private Label filterLabel;
    private Button filterButton;
    private ComboBox firstComboBox;
    private ComboBox secondComboBox;
    private Label sortLabel;
    /// <summary>
    /// Receives firstOptionRadioButton.CheckedChanged, which fires whenever a choice in the options
    /// group turns it on or off.
    /// </summary>
    private void OnControlChanged(Object sender, EventArgs e) { }
    protected override void Dispose(bool disposing)
    {
        // ResultsForm's InitializeComponent never assigns components, so it stays null and this
        // check skips the call; base.Dispose still runs.
        if (disposing && this.components != null) { this.components.Dispose(); }
        base.Dispose(disposing);
    }
    private IContainer components = null;
    public ResultsForm() { this.InitializeComponent(); }
}
