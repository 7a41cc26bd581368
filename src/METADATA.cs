using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class METADATA {
    
    private METADATAMDRDVD mDRDVDField;
    
    private bool needsAttributionField;
    
    private string dvdIdField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MDR-DVD")]
    public METADATAMDRDVD MDRDVD {
        get {
            return this.mDRDVDField;
        }
        set {
            this.mDRDVDField = value;
        }
    }
    
    /// <remarks/>
    public bool NeedsAttribution {
        get {
            return this.needsAttributionField;
        }
        set {
            this.needsAttributionField = value;
        }
    }
    
    /// <remarks/>
    public string DvdId {
        get {
            return this.dvdIdField;
        }
        set {
            this.dvdIdField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class METADATAMDRDVD {
    
    private System.DateTime metadataExpiresField;
    
    private decimal versionField;
    
    private string dvdTitleField;
    
    private string studioField;
    
    private string leadPerformerField;
    
    private string directorField;
    
    private string mPAARatingField;
    
    private string languageField;
    
    private string releaseDateField;
    
    private string genreField;
    
    private string largeCoverParamsField;
    
    private string smallCoverParamsField;
    
    private string dataProviderField;
    
    private string durationField;
    
    private METADATAMDRDVDTitle titleField;
    
    /// <remarks/>
    public System.DateTime MetadataExpires {
        get {
            return this.metadataExpiresField;
        }
        set {
            this.metadataExpiresField = value;
        }
    }
    
    /// <remarks/>
    public decimal version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    /// <remarks/>
    public string dvdTitle {
        get {
            return this.dvdTitleField;
        }
        set {
            this.dvdTitleField = value;
        }
    }
    
    /// <remarks/>
    public string studio {
        get {
            return this.studioField;
        }
        set {
            this.studioField = value;
        }
    }
    
    /// <remarks/>
    public string leadPerformer {
        get {
            return this.leadPerformerField;
        }
        set {
            this.leadPerformerField = value;
        }
    }
    
    /// <remarks/>
    public string director {
        get {
            return this.directorField;
        }
        set {
            this.directorField = value;
        }
    }
    
    /// <remarks/>
    public string MPAARating {
        get {
            return this.mPAARatingField;
        }
        set {
            this.mPAARatingField = value;
        }
    }
    
    /// <remarks/>
    public string language {
        get {
            return this.languageField;
        }
        set {
            this.languageField = value;
        }
    }
    
    /// <remarks/>
    public string releaseDate {
        get {
            return this.releaseDateField;
        }
        set {
            this.releaseDateField = value;
        }
    }
    
    /// <remarks/>
    public string genre {
        get {
            return this.genreField;
        }
        set {
            this.genreField = value;
        }
    }
    
    /// <remarks/>
    public string largeCoverParams {
        get {
            return this.largeCoverParamsField;
        }
        set {
            this.largeCoverParamsField = value;
        }
    }
    
    /// <remarks/>
    public string smallCoverParams {
        get {
            return this.smallCoverParamsField;
        }
        set {
            this.smallCoverParamsField = value;
        }
    }
    
    /// <remarks/>
    public string dataProvider {
        get {
            return this.dataProviderField;
        }
        set {
            this.dataProviderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string duration {
        get {
            return this.durationField;
        }
        set {
            this.durationField = value;
        }
    }
    
    /// <remarks/>
    public METADATAMDRDVDTitle title {
        get {
            return this.titleField;
        }
        set {
            this.titleField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class METADATAMDRDVDTitle {
    
    private string titleNumField;
    
    private string titleTitleField;
    
    private string studioField;
    
    private string directorField;
    
    private string leadPerformerField;
    
    private string mPAARatingField;
    
    private string genreField;
    
    private string synopsisField;
    
    private METADATAMDRDVDTitleChapter[] chapterField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string titleNum {
        get {
            return this.titleNumField;
        }
        set {
            this.titleNumField = value;
        }
    }
    
    /// <remarks/>
    public string titleTitle {
        get {
            return this.titleTitleField;
        }
        set {
            this.titleTitleField = value;
        }
    }
    
    /// <remarks/>
    public string studio {
        get {
            return this.studioField;
        }
        set {
            this.studioField = value;
        }
    }
    
    /// <remarks/>
    public string director {
        get {
            return this.directorField;
        }
        set {
            this.directorField = value;
        }
    }
    
    /// <remarks/>
    public string leadPerformer {
        get {
            return this.leadPerformerField;
        }
        set {
            this.leadPerformerField = value;
        }
    }
    
    /// <remarks/>
    public string MPAARating {
        get {
            return this.mPAARatingField;
        }
        set {
            this.mPAARatingField = value;
        }
    }
    
    /// <remarks/>
    public string genre {
        get {
            return this.genreField;
        }
        set {
            this.genreField = value;
        }
    }
    
    /// <remarks/>
    public string synopsis {
        get {
            return this.synopsisField;
        }
        set {
            this.synopsisField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("chapter")]
    public METADATAMDRDVDTitleChapter[] chapter {
        get {
            return this.chapterField;
        }
        set {
            this.chapterField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class METADATAMDRDVDTitleChapter {
    
    private string chapterNumField;
    
    private string chapterTitleField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string chapterNum {
        get {
            return this.chapterNumField;
        }
        set {
            this.chapterNumField = value;
        }
    }
    
    /// <remarks/>
    public string chapterTitle {
        get {
            return this.chapterTitleField;
        }
        set {
            this.chapterTitleField = value;
        }
    }
}
